namespace Com.Devexpress.Bravivia.Core {
	//System.Void IItemsViewAdapterListener.ViewDidUpdate(Android.Views.View p0, int p1)
	//System.Void IQueueItemCompleteAction.Run(Android.Views.View p0, int p1)
	internal delegate void _JniMarshal_PPLI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1);
	
	//System.Boolean IQueueItemAction.Run(Android.Views.View p0, int p1)
	internal delegate bool _JniMarshal_PPLI_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1);
	
	//System.Void ScrollingHelper.StartAutoScroll()
	//System.Void ScrollingHelper.Run()
	internal delegate void _JniMarshal_PP_V (global::System.IntPtr jnienv, global::System.IntPtr klass);
}

/// <summary>
/// Same naming scheme, declared outside the namespace: this one takes three ints and an object
/// handle and returns an object handle.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPIIIL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, int p1, int p2, global::System.IntPtr p3);
internal delegate void _JniMarshal_PPIII_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, int p1, int p2);
internal delegate global::System.IntPtr _JniMarshal_PPIIL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, int p1, global::System.IntPtr p2);
internal delegate void _JniMarshal_PPIIL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, int p1, global::System.IntPtr p2);
internal delegate int _JniMarshal_PPII_I (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, int p1);
internal delegate void _JniMarshal_PPII_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, int p1);
internal delegate bool _JniMarshal_PPII_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, int p1);
internal delegate void _JniMarshal_PPILL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1, global::System.IntPtr p2);
internal delegate global::System.IntPtr _JniMarshal_PPIL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1);
