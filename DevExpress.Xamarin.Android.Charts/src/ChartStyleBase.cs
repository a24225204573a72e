/*
 * Binds an abstract Java chart-style class to managed code: nullable boxed background and border
 * colors, border thickness, per-side padding, and an int palette. Each managed member calls into
 * Java through the static peer-members table, passing arguments as JNI references and wrapping the
 * reference that comes back. Each overridable member also has a lazily cached callback delegate
 * and a static n_ method; Java calls these when a managed subclass overrides the member, so the
 * Java call reaches the override. Padding is read per side but written only through SetPadding,
 * and the palette is copied as a whole array in both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartStyleBase']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/ChartStyleBase", DoNotGenerateAcw=true)]
	public abstract class ChartStyleBase : global::DevExpress.Xamarin.Android.Charts.StyleBase {
		/// <summary>
		/// Resolves the method IDs used by every property and method below, and supplies both
		/// threshold values for this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ChartStyleBase", typeof (ChartStyleBase));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class used as the target of non-virtual calls when the object's runtime type is
			// a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The runtime compares this with the object's runtime type on each invoke: when they
			// are equal it makes a plain virtual Java call, and for a managed subclass it makes a
			// non-virtual call on ThresholdClass, so an override that calls base reaches the Java
			// code and does not re-enter itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java reference, including by the invoker's constructor.
		/// </summary>
		protected ChartStyleBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate for the background-color getter; null until the handler below
		/// is first asked for it.
		/// </summary>
		static Delegate cb_getBackgroundColor;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the getter's Register attribute; the runtime asks for it when
		/// it registers native methods for the Java wrapper class of a managed subclass, and the
		/// cache lets later registrations reuse one delegate.
		/// </summary>
		static Delegate GetGetBackgroundColorHandler ()
		{
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBackgroundColor);
			return cb_getBackgroundColor;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the getter: it finds the managed peer
		/// for native__this, with DoNotTransfer because that reference belongs to the Java caller,
		/// and reads the property, which runs the override.
		/// </summary>
		static IntPtr n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the returned Integer; a null
			// color becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.BackgroundColor);
		}
#pragma warning restore 0169

		static Delegate cb_setBackgroundColor_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetBackgroundColor_Ljava_lang_Integer_Handler ()
		{
			if (cb_setBackgroundColor_Ljava_lang_Integer_ == null)
				cb_setBackgroundColor_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBackgroundColor_Ljava_lang_Integer_);
			return cb_setBackgroundColor_Ljava_lang_Integer_;
		}

		static void n_SetBackgroundColor_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference stays owned by the Java caller, hence DoNotTransfer; a Java
			// null arrives here as a null color.
			global::Java.Lang.Integer? color = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_color, JniHandleOwnership.DoNotTransfer);
			__this.BackgroundColor = color;
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Integer? BackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartStyleBase']/method[@name='getBackgroundColor' and count(parameter)=0]"
			[Register ("getBackgroundColor", "()Ljava/lang/Integer;", "GetGetBackgroundColorHandler")]
			get {
				const string __id = "getBackgroundColor.()Ljava/lang/Integer;";
				// The call returns a local reference; TransferLocalRef hands it to the wrapper
				// from GetObject, so no separate DeleteLocalRef is needed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartStyleBase']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setBackgroundColor", "(Ljava/lang/Integer;)V", "GetSetBackgroundColor_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setBackgroundColor.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as IntPtr.Zero, which Java receives as null;
					// otherwise the Integer's own handle is passed without creating a new
					// reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call returns; without it the collector
					// could finalize the wrapper and release its handle while Java is still
					// reading it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getBorderColor;
#pragma warning disable 0169
		static Delegate GetGetBorderColorHandler ()
		{
			if (cb_getBorderColor == null)
				cb_getBorderColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBorderColor);
			return cb_getBorderColor;
		}

		static IntPtr n_GetBorderColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same pattern as the background getter: the override's Integer goes back to Java as a
			// new local reference, or as null.
			return JNIEnv.ToLocalJniHandle (__this.BorderColor);
		}
#pragma warning restore 0169

		static Delegate cb_setBorderColor_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetBorderColor_Ljava_lang_Integer_Handler ()
		{
			if (cb_setBorderColor_Ljava_lang_Integer_ == null)
				cb_setBorderColor_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBorderColor_Ljava_lang_Integer_);
			return cb_setBorderColor_Ljava_lang_Integer_;
		}

		static void n_SetBorderColor_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java caller keeps ownership of the color reference; a Java null reaches the
			// override as null.
			global::Java.Lang.Integer? color = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_color, JniHandleOwnership.DoNotTransfer);
			__this.BorderColor = color;
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Integer? BorderColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartStyleBase']/method[@name='getBorderColor' and count(parameter)=0]"
			[Register ("getBorderColor", "()Ljava/lang/Integer;", "GetGetBorderColorHandler")]
			get {
				const string __id = "getBorderColor.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Local reference returned by Java is taken over by the wrapped Integer.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartStyleBase']/method[@name='setBorderColor' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setBorderColor", "(Ljava/lang/Integer;)V", "GetSetBorderColor_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setBorderColor.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null border color is sent as a Java null, not as a default value.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Prevents the Integer wrapper from being collected during the Java call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getBorderThickness;
#pragma warning disable 0169
		static Delegate GetGetBorderThicknessHandler ()
		{
			if (cb_getBorderThickness == null)
				cb_getBorderThickness = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBorderThickness);
			return cb_getBorderThickness;
		}

		static IntPtr n_GetBorderThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Thickness is a boxed Java Float, so a null from the override is returned to Java as
			// null and is not converted to zero.
			return JNIEnv.ToLocalJniHandle (__this.BorderThickness);
		}
#pragma warning restore 0169

		static Delegate cb_setBorderThickness_Ljava_lang_Float_;
#pragma warning disable 0169
		static Delegate GetSetBorderThickness_Ljava_lang_Float_Handler ()
		{
			if (cb_setBorderThickness_Ljava_lang_Float_ == null)
				cb_setBorderThickness_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBorderThickness_Ljava_lang_Float_);
			return cb_setBorderThickness_Ljava_lang_Float_;
		}

		static void n_SetBorderThickness_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_thickness)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null Float argument becomes a null thickness for the override.
			global::Java.Lang.Float? thickness = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_thickness, JniHandleOwnership.DoNotTransfer);
			__this.BorderThickness = thickness;
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Float? BorderThickness {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartStyleBase']/method[@name='getBorderThickness' and count(parameter)=0]"
			[Register ("getBorderThickness", "()Ljava/lang/Float;", "GetGetBorderThicknessHandler")]
			get {
				const string __id = "getBorderThickness.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Float reference, taking ownership of it; the result is null
				// when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartStyleBase']/method[@name='setBorderThickness' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
			[Register ("setBorderThickness", "(Ljava/lang/Float;)V", "GetSetBorderThickness_Ljava_lang_Float_Handler")]
			set {
				const string __id = "setBorderThickness.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as IntPtr.Zero; any other Float passes its existing handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getPaddingBottom;
#pragma warning disable 0169
		static Delegate GetGetPaddingBottomHandler ()
		{
			if (cb_getPaddingBottom == null)
				cb_getPaddingBottom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaddingBottom);
			return cb_getPaddingBottom;
		}

		static IntPtr n_GetPaddingBottom (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Padding getters share the getter pattern above; no setter callback exists for a
			// single side.
			return JNIEnv.ToLocalJniHandle (__this.PaddingBottom);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here; a side is changed only through SetPadding, which sends all four values
		/// together.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer? PaddingBottom {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartStyleBase']/method[@name='getPaddingBottom' and count(parameter)=0]"
			[Register ("getPaddingBottom", "()Ljava/lang/Integer;", "GetGetPaddingBottomHandler")]
			get {
				const string __id = "getPaddingBottom.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPaddingLeft;
#pragma warning disable 0169
		static Delegate GetGetPaddingLeftHandler ()
		{
			if (cb_getPaddingLeft == null)
				cb_getPaddingLeft = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaddingLeft);
			return cb_getPaddingLeft;
		}

		static IntPtr n_GetPaddingLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the left padding from the override, or a Java null.
			return JNIEnv.ToLocalJniHandle (__this.PaddingLeft);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Integer? PaddingLeft {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartStyleBase']/method[@name='getPaddingLeft' and count(parameter)=0]"
			[Register ("getPaddingLeft", "()Ljava/lang/Integer;", "GetGetPaddingLeftHandler")]
			get {
				const string __id = "getPaddingLeft.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPaddingRight;
#pragma warning disable 0169
		static Delegate GetGetPaddingRightHandler ()
		{
			if (cb_getPaddingRight == null)
				cb_getPaddingRight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaddingRight);
			return cb_getPaddingRight;
		}

		static IntPtr n_GetPaddingRight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the right padding from the override, or a Java null.
			return JNIEnv.ToLocalJniHandle (__this.PaddingRight);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Integer? PaddingRight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartStyleBase']/method[@name='getPaddingRight' and count(parameter)=0]"
			[Register ("getPaddingRight", "()Ljava/lang/Integer;", "GetGetPaddingRightHandler")]
			get {
				const string __id = "getPaddingRight.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPaddingTop;
#pragma warning disable 0169
		static Delegate GetGetPaddingTopHandler ()
		{
			if (cb_getPaddingTop == null)
				cb_getPaddingTop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaddingTop);
			return cb_getPaddingTop;
		}

		static IntPtr n_GetPaddingTop (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the top padding from the override, or a Java null.
			return JNIEnv.ToLocalJniHandle (__this.PaddingTop);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Integer? PaddingTop {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartStyleBase']/method[@name='getPaddingTop' and count(parameter)=0]"
			[Register ("getPaddingTop", "()Ljava/lang/Integer;", "GetGetPaddingTopHandler")]
			get {
				const string __id = "getPaddingTop.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPalette;
#pragma warning disable 0169
		static Delegate GetGetPaletteHandler ()
		{
			if (cb_getPalette == null)
				cb_getPalette = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPalette);
			return cb_getPalette;
		}

		static IntPtr n_GetPalette (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed array returned by the override into a fresh Java int[]
			// that Java receives.
			return JNIEnv.NewArray (__this.GetPalette ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartStyleBase']/method[@name='getPalette' and count(parameter)=0]"
		[Register ("getPalette", "()[I", "GetGetPaletteHandler")]
		public virtual unsafe int[] GetPalette ()
		{
			const string __id = "getPalette.()[I";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java elements into a new managed int[] and TransferLocalRef
			// frees the returned local reference, so writing to the returned array does not change
			// the array held on the Java side.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static Delegate cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Handler ()
		{
			if (cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ == null)
				cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_SetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_);
			return cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;
		}

		/// <summary>
		/// All four side references are owned by the Java caller; each one is wrapped separately,
		/// and any of them may be null.
		/// </summary>
		static void n_SetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_left, IntPtr native_top, IntPtr native_right, IntPtr native_bottom)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Integer? left = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_left, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer? top = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_top, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer? right = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_right, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer? bottom = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_bottom, JniHandleOwnership.DoNotTransfer);
			// Forwards the sides in left, top, right, bottom order, matching the Java signature.
			__this.SetPadding (left, top, right, bottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartStyleBase']/method[@name='setPadding' and count(parameter)=4 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.Integer']]"
		[Register ("setPadding", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V", "GetSetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Handler")]
		public virtual unsafe void SetPadding (global::Java.Lang.Integer? left, global::Java.Lang.Integer? top, global::Java.Lang.Integer? right, global::Java.Lang.Integer? bottom)
		{
			const string __id = "setPadding.(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Each side is converted on its own: for example, passing null, a boxed 4, null
				// and null sends three Java nulls and one Integer handle.
				__args [0] = new JniArgumentValue ((left == null) ? IntPtr.Zero : ((global::Java.Lang.Object) left).Handle);
				__args [1] = new JniArgumentValue ((top == null) ? IntPtr.Zero : ((global::Java.Lang.Object) top).Handle);
				__args [2] = new JniArgumentValue ((right == null) ? IntPtr.Zero : ((global::Java.Lang.Object) right).Handle);
				__args [3] = new JniArgumentValue ((bottom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottom).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All four wrappers are kept alive until the Java call finishes, since Java reads
				// their handles during it.
				global::System.GC.KeepAlive (left);
				global::System.GC.KeepAlive (top);
				global::System.GC.KeepAlive (right);
				global::System.GC.KeepAlive (bottom);
			}
		}

		static Delegate cb_setPalette_arrayI;
#pragma warning disable 0169
		static Delegate GetSetPalette_arrayIHandler ()
		{
			if (cb_setPalette_arrayI == null)
				cb_setPalette_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPalette_arrayI);
			return cb_setPalette_arrayI;
		}

		static void n_SetPalette_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_palette)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into a new managed int[] before the override runs;
			// DoNotTransfer leaves native_palette owned by Java.
			int[] palette = (int[]) JNIEnv.GetArray (native_palette, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetPalette (palette);
			// After the override returns, its writes into palette are copied back into the Java
			// caller's array; this is skipped when the managed array is null.
			if (palette != null)
				JNIEnv.CopyArray (palette, native_palette);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartStyleBase']/method[@name='setPalette' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("setPalette", "([I)V", "GetSetPalette_arrayIHandler")]
		public virtual unsafe void SetPalette (int[] palette)
		{
			const string __id = "setPalette.([I)V";
			// Copies palette into a new Java int[] held as a local reference.
			IntPtr native_palette = JNIEnv.NewArray (palette);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_palette);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back and the release run only for a non-null palette: for example, if
				// the Java method sets element 0 to 7, palette[0] is 7 after this call returns.
				if (palette != null) {
				JNIEnv.CopyArray (native_palette, palette);
				// Freed here because no wrapper took ownership of this local reference.
				JNIEnv.DeleteLocalRef (native_palette);
				}
				global::System.GC.KeepAlive (palette);
			}
		}

	}

	/// <summary>
	/// Concrete type that the runtime can instantiate when Java hands back an object of this
	/// abstract class that has no more specific managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/ChartStyleBase", DoNotGenerateAcw=true)]
	internal class ChartStyleBaseInvoker : global::DevExpress.Xamarin.Android.Charts.ChartStyleBase {

		public ChartStyleBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed to the invoker type so that the threshold type equals the instance's runtime type,
		/// and calls dispatch virtually to whatever Java class the object really has.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ChartStyleBase", typeof (ChartStyleBaseInvoker));
		 
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
