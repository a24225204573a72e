/*
 * Native call shapes for calls from Java into managed code. Each delegate first takes the JNI
 * environment pointer and the Java object or class pointer, then the method's own arguments, and
 * its name spells out that layout after _JniMarshal_.
 */
using System;

internal delegate IntPtr _JniMarshal_PPDDZZ_L (IntPtr jnienv, IntPtr klass, double p0, double p1, bool p2, bool p3);
internal delegate void _JniMarshal_PPD_V (IntPtr jnienv, IntPtr klass, double p0);
internal delegate IntPtr _JniMarshal_PPFF_L (IntPtr jnienv, IntPtr klass, float p0, float p1);
internal delegate void _JniMarshal_PPF_V (IntPtr jnienv, IntPtr klass, float p0);
internal delegate void _JniMarshal_PPIIZ_V (IntPtr jnienv, IntPtr klass, int p0, int p1, bool p2);
internal delegate void _JniMarshal_PPII_V (IntPtr jnienv, IntPtr klass, int p0, int p1);
internal delegate void _JniMarshal_PPIL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
internal delegate double _JniMarshal_PPI_D (IntPtr jnienv, IntPtr klass, int p0);
internal delegate int _JniMarshal_PPI_I (IntPtr jnienv, IntPtr klass, int p0);
internal delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);
internal delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
internal delegate int _JniMarshal_PPLII_I (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2);
internal delegate void _JniMarshal_PPLLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate int _JniMarshal_PPL_I (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPZIIII_V (IntPtr jnienv, IntPtr klass, bool p0, int p1, int p2, int p3, int p4);
internal delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
internal delegate double _JniMarshal_PP_D (IntPtr jnienv, IntPtr klass);
internal delegate float _JniMarshal_PP_F (IntPtr jnienv, IntPtr klass);
/// <summary>
/// For example, the PointsCount getter callbacks in the indicator classes are cast to this shape:
/// two pointers in, an int out.
/// </summary>
internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
