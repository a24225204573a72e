/*
 * Wraps a Java object that implements the IVirtualScrollView interface so managed code can call it
 * through JNI, and exposes static entry points through which Java can call a managed
 * implementation of the same interface. Members come in pairs: a static n_ method, whose delegate
 * is built once and cached by a Get…Handler method, converts raw JNI arguments into managed
 * objects and forwards to the interface, while the instance member caches a JNI method ID on first
 * use and calls it on Handle. The constructor checks the handle's Java type and then keeps a
 * global reference to the object's runtime class in class_ref, which every method ID lookup uses.
 * Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Devexpress.Bravivia {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.bravivia']/interface[@name='IVirtualScrollView']"
	[global::Android.Runtime.Register ("com/devexpress/bravivia/IVirtualScrollView", DoNotGenerateAcw=true)]
	internal class IVirtualScrollViewInvoker : global::Java.Lang.Object, global::Com.Devexpress.Bravivia.IVirtualScrollView {
		/// <summary>
		/// Static, so a single delegate serves every instance; it stays null until
		/// GetIsVerticalHandler first asks for it.
		/// </summary>
		static global::System.Delegate cb_isVertical;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for Java-to-managed calls of isVertical, creating it on the
		/// first call by wrapping n_IsVertical in a delegate whose type matches its signature: two
		/// pointers in, a boolean out.
		/// </summary>
		static global::System.Delegate GetIsVerticalHandler ()
		{
			if (cb_isVertical == null)
				cb_isVertical = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVertical);
			return cb_isVertical;
		}

		/// <summary>
		/// Java calls this for isVertical. It looks up the managed object behind native__this with
		/// DoNotTransfer, because that reference belongs to the calling frame and must not be
		/// released here, and then returns the managed property value.
		/// </summary>
		static bool n_IsVertical (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Bravivia.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsVertical;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID; IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_isVertical;
		public bool IsVertical {
			get {
				if (id_isVertical == IntPtr.Zero)
					id_isVertical = JNIEnv.GetMethodID (class_ref, "isVertical", "()Z");
				// Handle is the wrapped Java object; the boolean comes back directly, with no
				// object conversion.
				return JNIEnv.CallBooleanMethod (Handle, id_isVertical);
			}
		}

		/// <summary>
		/// Cached delegate for the getMotionDirection callback, shared by all instances and built
		/// lazily.
		/// </summary>
		static global::System.Delegate cb_getMotionDirection;
#pragma warning disable 0169
		/// <summary>
		/// Uses a delegate type with an object-handle result (L) instead of a boolean, because the
		/// callback returns a Java object.
		/// </summary>
		static global::System.Delegate GetGetMotionDirectionHandler ()
		{
			if (cb_getMotionDirection == null)
				cb_getMotionDirection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMotionDirection);
			return cb_getMotionDirection;
		}

		/// <summary>
		/// Returns a Java object to Java: the managed MotionDirection is turned into a new local
		/// JNI reference, which the Java side receives as the method's return value.
		/// </summary>
		static IntPtr n_GetMotionDirection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Bravivia.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MotionDirection);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the ID of getMotionDirection once it has been resolved for this instance.
		/// </summary>
		IntPtr id_getMotionDirection;
		public global::Com.Devexpress.Bravivia.Core.MotionDirection MotionDirection {
			get {
				if (id_getMotionDirection == IntPtr.Zero)
					id_getMotionDirection = JNIEnv.GetMethodID (class_ref, "getMotionDirection", "()Lcom/devexpress/bravivia/core/MotionDirection;");
				// CallObjectMethod returns a new local reference; TransferLocalRef hands it to the
				// returned wrapper, which then owns it, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.MotionDirection> (JNIEnv.CallObjectMethod (Handle, id_getMotionDirection), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getViewport callback, created on first request.
		/// </summary>
		static global::System.Delegate cb_getViewport;
#pragma warning disable 0169
		static global::System.Delegate GetGetViewportHandler ()
		{
			if (cb_getViewport == null)
				cb_getViewport = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewport);
			return cb_getViewport;
		}

		/// <summary>
		/// Reads Viewport from the managed implementation and returns it to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetViewport (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Bravivia.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Viewport);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved ID of getViewport, looked up once for each instance.
		/// </summary>
		IntPtr id_getViewport;
		public global::Android.Graphics.Rect Viewport {
			get {
				if (id_getViewport == IntPtr.Zero)
					id_getViewport = JNIEnv.GetMethodID (class_ref, "getViewport", "()Landroid/graphics/Rect;");
				// The descriptor says getViewport returns an android.graphics.Rect; the local
				// reference it returns is taken over by the Rect wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod (Handle, id_getViewport), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for canLoadMore, built the first time its handler is requested.
		/// </summary>
		static global::System.Delegate cb_canLoadMore;
#pragma warning disable 0169
		static global::System.Delegate GetCanLoadMoreHandler ()
		{
			if (cb_canLoadMore == null)
				cb_canLoadMore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanLoadMore);
			return cb_canLoadMore;
		}

		/// <summary>
		/// Forwards Java's canLoadMore call to the managed implementation and returns its boolean
		/// unchanged.
		/// </summary>
		static bool n_CanLoadMore (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Bravivia.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanLoadMore ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of canLoadMore; zero until the first call.
		/// </summary>
		IntPtr id_canLoadMore;
		/// <summary>
		/// Calls canLoadMore on the Java object with no arguments.
		/// </summary>
		public bool CanLoadMore ()
		{
			if (id_canLoadMore == IntPtr.Zero)
				id_canLoadMore = JNIEnv.GetMethodID (class_ref, "canLoadMore", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_canLoadMore);
		}

		/// <summary>
		/// Cached delegate for the canPullToRefresh callback.
		/// </summary>
		static global::System.Delegate cb_canPullToRefresh;
#pragma warning disable 0169
		static global::System.Delegate GetCanPullToRefreshHandler ()
		{
			if (cb_canPullToRefresh == null)
				cb_canPullToRefresh = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanPullToRefresh);
			return cb_canPullToRefresh;
		}

		/// <summary>
		/// Java entry point for canPullToRefresh; it gets the managed peer without taking ownership
		/// of the reference.
		/// </summary>
		static bool n_CanPullToRefresh (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Bravivia.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanPullToRefresh ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved ID of canPullToRefresh for this instance.
		/// </summary>
		IntPtr id_canPullToRefresh;
		public bool CanPullToRefresh ()
		{
			if (id_canPullToRefresh == IntPtr.Zero)
				id_canPullToRefresh = JNIEnv.GetMethodID (class_ref, "canPullToRefresh", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_canPullToRefresh);
		}

		/// <summary>
		/// Cached delegate for the canScrollUp callback.
		/// </summary>
		static global::System.Delegate cb_canScrollUp;
#pragma warning disable 0169
		static global::System.Delegate GetCanScrollUpHandler ()
		{
			if (cb_canScrollUp == null)
				cb_canScrollUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanScrollUp);
			return cb_canScrollUp;
		}

		/// <summary>
		/// Forwards canScrollUp from Java to the managed object.
		/// </summary>
		static bool n_CanScrollUp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Bravivia.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanScrollUp ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved ID of canScrollUp, filled on first use.
		/// </summary>
		IntPtr id_canScrollUp;
		public bool CanScrollUp ()
		{
			if (id_canScrollUp == IntPtr.Zero)
				id_canScrollUp = JNIEnv.GetMethodID (class_ref, "canScrollUp", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_canScrollUp);
		}

		/// <summary>
		/// Cached delegate for layoutSubviews, whose Java method returns nothing.
		/// </summary>
		static global::System.Delegate cb_layoutSubviews;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type ends in V because n_LayoutSubviews returns void.
		/// </summary>
		static global::System.Delegate GetLayoutSubviewsHandler ()
		{
			if (cb_layoutSubviews == null)
				cb_layoutSubviews = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LayoutSubviews);
			return cb_layoutSubviews;
		}

		/// <summary>
		/// Runs the managed LayoutSubviews when Java calls layoutSubviews; no value goes back.
		/// </summary>
		static void n_LayoutSubviews (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Bravivia.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LayoutSubviews ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved ID of layoutSubviews.
		/// </summary>
		IntPtr id_layoutSubviews;
		/// <summary>
		/// "()V" takes no arguments, so CallVoidMethod is called without an argument array.
		/// </summary>
		public void LayoutSubviews ()
		{
			if (id_layoutSubviews == IntPtr.Zero)
				id_layoutSubviews = JNIEnv.GetMethodID (class_ref, "layoutSubviews", "()V");
			JNIEnv.CallVoidMethod (Handle, id_layoutSubviews);
		}

		/// <summary>
		/// Cached delegate for measureSubviews, which returns an object.
		/// </summary>
		static global::System.Delegate cb_measureSubviews;
#pragma warning disable 0169
		static global::System.Delegate GetMeasureSubviewsHandler ()
		{
			if (cb_measureSubviews == null)
				cb_measureSubviews = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_MeasureSubviews);
			return cb_measureSubviews;
		}

		/// <summary>
		/// Returns the managed LayoutResult to Java as a new local reference.
		/// </summary>
		static IntPtr n_MeasureSubviews (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Bravivia.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MeasureSubviews ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved ID of measureSubviews.
		/// </summary>
		IntPtr id_measureSubviews;
		public global::Com.Devexpress.Bravivia.Layouts.LayoutResult MeasureSubviews ()
		{
			if (id_measureSubviews == IntPtr.Zero)
				id_measureSubviews = JNIEnv.GetMethodID (class_ref, "measureSubviews", "()Lcom/devexpress/bravivia/layouts/LayoutResult;");
			// The LayoutResult wrapper takes ownership of the local reference that the Java method
			// returns.
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.LayoutResult> (JNIEnv.CallObjectMethod (Handle, id_measureSubviews), JniHandleOwnership.TransferLocalRef);
		}

		static global::System.Delegate cb_overScrolledX_I;
#pragma warning disable 0169
		static global::System.Delegate GetOverScrolledX_IHandler ()
		{
			if (cb_overScrolledX_I == null)
				cb_overScrolledX_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OverScrolledX_I);
			return cb_overScrolledX_I;
		}

		/// <summary>
		/// scrollX arrives as a plain Java int and is passed through without conversion.
		/// </summary>
		static void n_OverScrolledX_I (IntPtr jnienv, IntPtr native__this, int scrollX)
		{
			global::Com.Devexpress.Bravivia.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OverScrolledX (scrollX);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved ID of overScrolledX.
		/// </summary>
		IntPtr id_overScrolledX_I;
		public unsafe void OverScrolledX (int scrollX)
		{
			if (id_overScrolledX_I == IntPtr.Zero)
				id_overScrolledX_I = JNIEnv.GetMethodID (class_ref, "overScrolledX", "(I)V");
			// The argument array is stack-allocated for this call only, so no heap allocation
			// occurs and nothing must be freed; the slot order must match the "(I)V" descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (scrollX);
			JNIEnv.CallVoidMethod (Handle, id_overScrolledX_I, __args);
		}

		/// <summary>
		/// Cached delegate for overScrolledY, the vertical counterpart of overScrolledX.
		/// </summary>
		static global::System.Delegate cb_overScrolledY_I;
#pragma warning disable 0169
		static global::System.Delegate GetOverScrolledY_IHandler ()
		{
			if (cb_overScrolledY_I == null)
				cb_overScrolledY_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OverScrolledY_I);
			return cb_overScrolledY_I;
		}

		/// <summary>
		/// Forwards Java's overScrolledY call with its int argument to the managed implementation.
		/// </summary>
		static void n_OverScrolledY_I (IntPtr jnienv, IntPtr native__this, int scrollY)
		{
			global::Com.Devexpress.Bravivia.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OverScrolledY (scrollY);
		}
#pragma warning restore 0169

		IntPtr id_overScrolledY_I;
		/// <summary>
		/// Packs scrollY into a single JValue and calls the void Java method.
		/// </summary>
		public unsafe void OverScrolledY (int scrollY)
		{
			if (id_overScrolledY_I == IntPtr.Zero)
				id_overScrolledY_I = JNIEnv.GetMethodID (class_ref, "overScrolledY", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (scrollY);
			JNIEnv.CallVoidMethod (Handle, id_overScrolledY_I, __args);
		}

		/// <summary>
		/// Cached delegate for processTouchEvent, which takes a MotionEvent and returns a boolean.
		/// </summary>
		static global::System.Delegate cb_processTouchEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static global::System.Delegate GetProcessTouchEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_processTouchEvent_Landroid_view_MotionEvent_ == null)
				cb_processTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ProcessTouchEvent_Landroid_view_MotionEvent_);
			return cb_processTouchEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Both the view and the event are looked up with DoNotTransfer; the event reference stays
		/// owned by the Java caller.
		/// </summary>
		static bool n_ProcessTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Devexpress.Bravivia.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			return __this.ProcessTouchEvent (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved ID of processTouchEvent; the field name encodes the Java parameter type so it
		/// stays distinct from other overloads.
		/// </summary>
		IntPtr id_processTouchEvent_Landroid_view_MotionEvent_;
		public unsafe bool ProcessTouchEvent (global::Android.Views.MotionEvent e)
		{
			if (id_processTouchEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_processTouchEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "processTouchEvent", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null event is passed as a zero handle, which Java sees as null; otherwise the
			// event's own JNI handle is passed without making a new reference.
			__args [0] = new JValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_processTouchEvent_Landroid_view_MotionEvent_, __args);
		}

		/// <summary>
		/// Cached delegate for scrollBy, which takes two ints.
		/// </summary>
		static global::System.Delegate cb_scrollBy_II;
#pragma warning disable 0169
		static global::System.Delegate GetScrollBy_IIHandler ()
		{
			if (cb_scrollBy_II == null)
				cb_scrollBy_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_ScrollBy_II);
			return cb_scrollBy_II;
		}

		/// <summary>
		/// dx and dy are forwarded in the order Java passed them.
		/// </summary>
		static void n_ScrollBy_II (IntPtr jnienv, IntPtr native__this, int dx, int dy)
		{
			global::Com.Devexpress.Bravivia.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScrollBy (dx, dy);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved ID of scrollBy.
		/// </summary>
		IntPtr id_scrollBy_II;
		public unsafe void ScrollBy (int dx, int dy)
		{
			if (id_scrollBy_II == IntPtr.Zero)
				id_scrollBy_II = JNIEnv.GetMethodID (class_ref, "scrollBy", "(II)V");
			// Two slots hold dx and then dy, matching the "(II)V" descriptor; swapping them would
			// exchange the axes on the Java side.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dx);
			__args [1] = new JValue (dy);
			JNIEnv.CallVoidMethod (Handle, id_scrollBy_II, __args);
		}

		/// <summary>
		/// Cached delegate for scrollTo, which takes two ints.
		/// </summary>
		static global::System.Delegate cb_scrollTo_II;
#pragma warning disable 0169
		static global::System.Delegate GetScrollTo_IIHandler ()
		{
			if (cb_scrollTo_II == null)
				cb_scrollTo_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_ScrollTo_II);
			return cb_scrollTo_II;
		}

		/// <summary>
		/// Forwards the absolute coordinates x and y to the managed ScrollTo.
		/// </summary>
		static void n_ScrollTo_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			global::Com.Devexpress.Bravivia.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScrollTo (x, y);
		}
#pragma warning restore 0169

		IntPtr id_scrollTo_II;
		/// <summary>
		/// Like ScrollBy, but passes target coordinates to scrollTo instead of deltas; x goes in
		/// slot 0 and y in slot 1.
		/// </summary>
		public unsafe void ScrollTo (int x, int y)
		{
			if (id_scrollTo_II == IntPtr.Zero)
				id_scrollTo_II = JNIEnv.GetMethodID (class_ref, "scrollTo", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (x);
			__args [1] = new JValue (y);
			JNIEnv.CallVoidMethod (Handle, id_scrollTo_II, __args);
		}

		/// <summary>
		/// Cached delegate for setContentOffsetX.
		/// </summary>
		static global::System.Delegate cb_setContentOffsetX_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetContentOffsetX_IHandler ()
		{
			if (cb_setContentOffsetX_I == null)
				cb_setContentOffsetX_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetContentOffsetX_I);
			return cb_setContentOffsetX_I;
		}

		/// <summary>
		/// Forwards the horizontal offset from Java to the managed implementation.
		/// </summary>
		static void n_SetContentOffsetX_I (IntPtr jnienv, IntPtr native__this, int offsetX)
		{
			global::Com.Devexpress.Bravivia.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetContentOffsetX (offsetX);
		}
#pragma warning restore 0169

		IntPtr id_setContentOffsetX_I;
		/// <summary>
		/// Calls setContentOffsetX with one int argument.
		/// </summary>
		public unsafe void SetContentOffsetX (int offsetX)
		{
			if (id_setContentOffsetX_I == IntPtr.Zero)
				id_setContentOffsetX_I = JNIEnv.GetMethodID (class_ref, "setContentOffsetX", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (offsetX);
			JNIEnv.CallVoidMethod (Handle, id_setContentOffsetX_I, __args);
		}

		/// <summary>
		/// Cached delegate for setContentOffsetY.
		/// </summary>
		static global::System.Delegate cb_setContentOffsetY_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetContentOffsetY_IHandler ()
		{
			if (cb_setContentOffsetY_I == null)
				cb_setContentOffsetY_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetContentOffsetY_I);
			return cb_setContentOffsetY_I;
		}

		/// <summary>
		/// Forwards the vertical offset from Java to the managed implementation.
		/// </summary>
		static void n_SetContentOffsetY_I (IntPtr jnienv, IntPtr native__this, int offsetY)
		{
			global::Com.Devexpress.Bravivia.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetContentOffsetY (offsetY);
		}
#pragma warning restore 0169

		IntPtr id_setContentOffsetY_I;
		/// <summary>
		/// Calls setContentOffsetY with one int argument.
		/// </summary>
		public unsafe void SetContentOffsetY (int offsetY)
		{
			if (id_setContentOffsetY_I == IntPtr.Zero)
				id_setContentOffsetY_I = JNIEnv.GetMethodID (class_ref, "setContentOffsetY", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (offsetY);
			JNIEnv.CallVoidMethod (Handle, id_setContentOffsetY_I, __args);
		}

		/// <summary>
		/// Cached delegate for smoothScrollBy, which takes a single int and no axis.
		/// </summary>
		static global::System.Delegate cb_smoothScrollBy_I;
#pragma warning disable 0169
		static global::System.Delegate GetSmoothScrollBy_IHandler ()
		{
			if (cb_smoothScrollBy_I == null)
				cb_smoothScrollBy_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SmoothScrollBy_I);
			return cb_smoothScrollBy_I;
		}

		/// <summary>
		/// Passes the single offset value through to the managed SmoothScrollBy.
		/// </summary>
		static void n_SmoothScrollBy_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			global::Com.Devexpress.Bravivia.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SmoothScrollBy (offset);
		}
#pragma warning restore 0169

		IntPtr id_smoothScrollBy_I;
		/// <summary>
		/// Sends one int to smoothScrollBy; which axis it applies to is left to the Java
		/// implementation.
		/// </summary>
		public unsafe void SmoothScrollBy (int offset)
		{
			if (id_smoothScrollBy_I == IntPtr.Zero)
				id_smoothScrollBy_I = JNIEnv.GetMethodID (class_ref, "smoothScrollBy", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (offset);
			JNIEnv.CallVoidMethod (Handle, id_smoothScrollBy_I, __args);
		}

		/// <summary>
		/// Cached delegate for startLoadMore.
		/// </summary>
		static global::System.Delegate cb_startLoadMore;
#pragma warning disable 0169
		static global::System.Delegate GetStartLoadMoreHandler ()
		{
			if (cb_startLoadMore == null)
				cb_startLoadMore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartLoadMore);
			return cb_startLoadMore;
		}

		/// <summary>
		/// Runs the managed StartLoadMore when Java calls startLoadMore.
		/// </summary>
		static void n_StartLoadMore (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Bravivia.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartLoadMore ();
		}
#pragma warning restore 0169

		IntPtr id_startLoadMore;
		/// <summary>
		/// Calls startLoadMore with no arguments and no result.
		/// </summary>
		public void StartLoadMore ()
		{
			if (id_startLoadMore == IntPtr.Zero)
				id_startLoadMore = JNIEnv.GetMethodID (class_ref, "startLoadMore", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startLoadMore);
		}

		/// <summary>
		/// Cached delegate for startPullToRefresh.
		/// </summary>
		static global::System.Delegate cb_startPullToRefresh;
#pragma warning disable 0169
		static global::System.Delegate GetStartPullToRefreshHandler ()
		{
			if (cb_startPullToRefresh == null)
				cb_startPullToRefresh = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartPullToRefresh);
			return cb_startPullToRefresh;
		}

		/// <summary>
		/// Runs the managed StartPullToRefresh when Java calls startPullToRefresh.
		/// </summary>
		static void n_StartPullToRefresh (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Bravivia.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartPullToRefresh ();
		}
#pragma warning restore 0169

		IntPtr id_startPullToRefresh;
		/// <summary>
		/// Calls startPullToRefresh with no arguments and no result.
		/// </summary>
		public void StartPullToRefresh ()
		{
			if (id_startPullToRefresh == IntPtr.Zero)
				id_startPullToRefresh = JNIEnv.GetMethodID (class_ref, "startPullToRefresh", "()V");
			JNIEnv.CallVoidMethod (Handle, id_startPullToRefresh);
		}

		/// <summary>
		/// Cached delegate for transformPoint, which takes one object and returns one (PPL_L).
		/// </summary>
		static global::System.Delegate cb_transformPoint_Landroid_graphics_Point_;
#pragma warning disable 0169
		static global::System.Delegate GetTransformPoint_Landroid_graphics_Point_Handler ()
		{
			if (cb_transformPoint_Landroid_graphics_Point_ == null)
				cb_transformPoint_Landroid_graphics_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_TransformPoint_Landroid_graphics_Point_);
			return cb_transformPoint_Landroid_graphics_Point_;
		}

		/// <summary>
		/// Wraps the incoming Point without taking ownership, calls the managed TransformPoint, and
		/// returns its result to Java as a new local reference.
		/// </summary>
		static IntPtr n_TransformPoint_Landroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::Com.Devexpress.Bravivia.IVirtualScrollView __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Point point = global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (native_point, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TransformPoint (point));
		}
#pragma warning restore 0169

		IntPtr id_transformPoint_Landroid_graphics_Point_;
		/// <summary>
		/// Passes a Point and returns the Point that the Java method produces.
		/// </summary>
		public unsafe global::Android.Graphics.Point TransformPoint (global::Android.Graphics.Point point)
		{
			if (id_transformPoint_Landroid_graphics_Point_ == IntPtr.Zero)
				id_transformPoint_Landroid_graphics_Point_ = JNIEnv.GetMethodID (class_ref, "transformPoint", "(Landroid/graphics/Point;)Landroid/graphics/Point;");
			JValue* __args = stackalloc JValue [1];
			// A null point becomes a zero handle, so the Java method receives null.
			__args [0] = new JValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			// The returned Point wrapper owns the local reference from CallObjectMethod.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (JNIEnv.CallObjectMethod (Handle, id_transformPoint_Landroid_graphics_Point_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The JNI class of the IVirtualScrollView interface itself, taken from _members; Validate
		/// uses it to check types, while method IDs come from class_ref, the concrete class.
		/// </summary>
		private static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor creates it and
		/// this instance owns it until Dispose deletes it; every GetMethodID call above depends on
		/// it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gets the managed object for a raw handle as the interface, passing the given ownership
		/// mode through.
		/// </summary>
		public static new global::Com.Devexpress.Bravivia.IVirtualScrollView GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IVirtualScrollView> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor because it is evaluated as that constructor's argument.
		/// A handle whose object does not implement the Java interface is rejected with an
		/// InvalidCastException naming its actual Java class, so no wrapper is ever built around
		/// the wrong type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.bravivia.IVirtualScrollView"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below means a second Dispose call does not
			// delete the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// After this, any cached method ID lookup would run against a zero class, so the
			// wrapper must not be used after Dispose.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, so by the time this body runs Handle is known to implement the
		/// interface.
		/// </summary>
		public IVirtualScrollViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame; it is promoted to a global reference so that later calls from other frames
			// can use it, and the local one is deleted at once so it does not use up a
			// local-reference slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static peer member table keyed by the interface's JNI name and this invoker type;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/IVirtualScrollView", typeof (IVirtualScrollViewInvoker));
	}
}
