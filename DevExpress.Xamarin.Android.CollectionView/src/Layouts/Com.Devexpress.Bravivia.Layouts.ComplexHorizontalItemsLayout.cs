/*
 * Wraps a Java layout class so managed code can call its protected layout hooks across JNI. The
 * hooks cover frame and content-size calculation, padding, start and end bounds, element size,
 * layout correction and view measuring. Managed calls enter through the override methods, which
 * pack arguments into a stack array and invoke the Java method by name and signature through the
 * shared _members table. Java reaches a managed subclass's overrides through the static n_
 * callbacks, which the runtime gets from the handler methods named in each Register attribute.
 * Every wrapper that takes objects sends null as a zero handle and keeps the argument wrappers
 * alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Layouts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ComplexHorizontalItemsLayout']"
	[global::Android.Runtime.Register ("com/devexpress/bravivia/layouts/ComplexHorizontalItemsLayout", DoNotGenerateAcw=true)]
	public class ComplexHorizontalItemsLayout : global::Com.Devexpress.Bravivia.Layouts.ComplexItemsLayout {
		/// <summary>
		/// Per-class JNI lookup table bound to the Java class name and this managed type. The class
		/// handle, every method ID and the dispatch choice below come from it, so the class string
		/// must match the Java class exactly or lookups fail at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/layouts/ComplexHorizontalItemsLayout", typeof (ComplexHorizontalItemsLayout));

		/// <summary>
		/// Raw JNI handle of this Java class. `new` hides the base class's value, so code in this
		/// type resolves against the subclass and not against ComplexItemsLayout.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes base-class members that go through JniPeerMembers
		/// look up methods on this Java class rather than on the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle bound here, read from the same table as class_ref, so the
		/// two never disagree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered with _members, paired with ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The runtime uses it
		/// when a Java reference of this class appears in managed code, and transfer says whether
		/// the wrapper takes over the passed reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		protected ComplexHorizontalItemsLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ComplexHorizontalItemsLayout']/constructor[@name='ComplexHorizontalItemsLayout' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		[Register (".ctor", "()V", "")]
		public unsafe ComplexHorizontalItemsLayout () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a peer is already attached, for instance when Java built a
			// managed subclass and activated this constructor. Returning here avoids creating a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets StartCreateInstance pick the Java class mapped to the actual
			// managed type, so a managed subclass gets its own Java counterpart and not a plain
			// instance of this class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// TransferLocalRef lets the wrapper take over the local reference from
			// StartCreateInstance. The handle is attached before FinishCreateInstance so the Java
			// object is already tied to this instance when construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes with the no-argument "()V" constructor; the null argument array matches its
			// empty parameter list.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Callback delegate shared by all instances, null until the runtime first asks for the
		/// handler.
		/// </summary>
		static Delegate? cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_;
#pragma warning disable SYSLIB1096 // Convert to 'GeneratedComInterface'
		/// <summary>
		/// Named in the Register attribute of CalculateFrameWithCurrentOffset. The runtime calls it
		/// to get a native-callable delegate when a managed subclass overrides that hook, and the
		/// cache means the delegate is built once.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		static Delegate GetCalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static callback so that a managed
			// exception thrown inside it is handled by the runtime instead of unwinding into Java
			// frames.
			if (cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_ == null)
				cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_CalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_);
			return cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_;
		}

		/// <summary>
		/// Entry point from Java. It maps the receiver handle to its managed peer, wraps the Rect
		/// handle, and calls the virtual CalculateFrameWithCurrentOffset so that a subclass
		/// override runs.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "Delegate and callback must be in the same context and not be reachable.")]
		static global::System.IntPtr n_CalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, int currentOffset, int itemSize, IntPtr native_viewport)
		{
			// DoNotTransfer because these references stay owned by the Java caller for the length
			// of the call; the wrappers must not release them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? viewport = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewport, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a fresh local reference to the result; a null Rect comes
			// back as a zero handle, which Java sees as null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CalculateFrameWithCurrentOffset (currentOffset, itemSize, viewport));
		}
#pragma warning restore SYSLIB1096 // Convert to 'GeneratedComInterface'

		// Metadata.xml XPath method reference
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		[Register ("calculateFrameWithCurrentOffset", "(IILandroid/graphics/Rect;)Landroid/graphics/Rect;", "GetCalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_Handler")]
		protected override unsafe global::Android.Graphics.Rect? CalculateFrameWithCurrentOffset (int currentOffset, int itemSize, global::Android.Graphics.Rect? viewport)
		{
			try {
				// Three slots in Java parameter order: currentOffset, itemSize, viewport. They
				// must line up with "(IILandroid/graphics/Rect;)" or Java reads the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (currentOffset);
				__args [1] = new JniArgumentValue (itemSize);
				// A null viewport is sent as a zero handle (Java null); otherwise the Rect's own
				// handle is passed without copying the rectangle.
				__args [2] = new JniArgumentValue ((object) viewport == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewport).Handle);
				// Looks up the method by name plus JNI signature. If the instance's managed type
				// is exactly this class, it uses normal virtual dispatch. For a managed subclass
				// it calls this Java class's implementation non-virtually, so a base call from an
				// override does not loop back through n_CalculateFrameWithCurrentOffset.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("calculateFrameWithCurrentOffset.(IILandroid/graphics/Rect;)Landroid/graphics/Rect;", this, __args);
				// TransferLocalRef gives the returned local reference to the managed Rect wrapper;
				// a zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument array holds only raw handles, so without KeepAlive the viewport
				// wrapper could be collected and its reference released while Java is still
				// reading it.
				global::System.GC.KeepAlive (viewport);
			}
		}

		/// <summary>
		/// Cached callback for calculateLayoutContentSize, built on first request in the same way
		/// as the one above.
		/// </summary>
		static Delegate? cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_;
#pragma warning disable SYSLIB1096 // Convert to 'GeneratedComInterface'
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		static Delegate GetCalculateLayoutContentSize_IIILandroid_graphics_Rect_Handler ()
		{
			if (cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_ == null)
				cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_L) n_CalculateLayoutContentSize_IIILandroid_graphics_Rect_);
			return cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_;
		}

		/// <summary>
		/// Same callback shape as above, with three ints and a viewport; the DXSize result goes
		/// back to Java as a new local reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "Delegate and callback must be in the same context and not be reachable.")]
		static global::System.IntPtr n_CalculateLayoutContentSize_IIILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, int offset, int avgItemSize, int remainingItemsCount, IntPtr native_viewPort)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The viewport handle is wrapped without taking ownership, since the Java caller still
			// owns it.
			global::Android.Graphics.Rect? viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CalculateLayoutContentSize (offset, avgItemSize, remainingItemsCount, viewPort));
		}
#pragma warning restore SYSLIB1096 // Convert to 'GeneratedComInterface'

		// Metadata.xml XPath method reference
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		[Register ("calculateLayoutContentSize", "(IIILandroid/graphics/Rect;)Lcom/devexpress/bravivia/core/DXSize;", "GetCalculateLayoutContentSize_IIILandroid_graphics_Rect_Handler")]
		protected override unsafe global::Com.Devexpress.Bravivia.Core.DXSize? CalculateLayoutContentSize (int offset, int avgItemSize, int remainingItemsCount, global::Android.Graphics.Rect? viewPort)
		{
			try {
				// Four slots in Java parameter order: offset, avgItemSize, remainingItemsCount,
				// viewPort. This order must match "(IIILandroid/graphics/Rect;)".
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (avgItemSize);
				__args [2] = new JniArgumentValue (remainingItemsCount);
				__args [3] = new JniArgumentValue ((object) viewPort == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				// Dispatches virtually or non-virtually depending on the instance's managed type,
				// as described for CalculateFrameWithCurrentOffset.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("calculateLayoutContentSize.(IIILandroid/graphics/Rect;)Lcom/devexpress/bravivia/core/DXSize;", this, __args);
				// The DXSize wrapper takes ownership of the returned reference; a null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps viewPort reachable until the Java method has returned, since only its raw
				// handle is in the array.
				global::System.GC.KeepAlive (viewPort);
			}
		}

		/// <summary>
		/// Cached callback for createPadding.
		/// </summary>
		static Delegate? cb_createPadding_I;
#pragma warning disable SYSLIB1096 // Convert to 'GeneratedComInterface'
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		static Delegate GetCreatePadding_IHandler ()
		{
			if (cb_createPadding_I == null)
				cb_createPadding_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_CreatePadding_I);
			return cb_createPadding_I;
		}

		/// <summary>
		/// Only an int crosses from Java, so no arguments need converting before CreatePadding
		/// runs; the Thickness result is returned as a new local reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "Delegate and callback must be in the same context and not be reachable.")]
		static global::System.IntPtr n_CreatePadding_I (IntPtr jnienv, IntPtr native__this, int itemSpacing)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreatePadding (itemSpacing));
		}
#pragma warning restore SYSLIB1096 // Convert to 'GeneratedComInterface'

		// Metadata.xml XPath method reference
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		[Register ("createPadding", "(I)Lcom/devexpress/bravivia/layouts/Thickness;", "GetCreatePadding_IHandler")]
		protected override unsafe global::Com.Devexpress.Bravivia.Layouts.Thickness? CreatePadding (int itemSpacing)
		{
			// The name-plus-signature key selects the Java overload; _members resolves and reuses
			// the method ID for this key.
			const string __id = "createPadding.(I)Lcom/devexpress/bravivia/layouts/Thickness;";
			// No try/finally here: itemSpacing is a value type, so there is no managed wrapper to
			// keep alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (itemSpacing);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Thickness wrapper owns the returned reference; a null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.Thickness> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback for getEndBound.
		/// </summary>
		static Delegate? cb_getEndBound_Landroid_graphics_Rect_;
#pragma warning disable SYSLIB1096 // Convert to 'GeneratedComInterface'
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		static Delegate GetGetEndBound_Landroid_graphics_Rect_Handler ()
		{
			if (cb_getEndBound_Landroid_graphics_Rect_ == null)
				cb_getEndBound_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetEndBound_Landroid_graphics_Rect_);
			return cb_getEndBound_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// An int result needs no handle conversion, so GetEndBound's value goes back to Java
		/// unchanged.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "Delegate and callback must be in the same context and not be reachable.")]
		static int n_GetEndBound_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? frame = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_frame, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetEndBound (frame);
			return __ret;
		}
#pragma warning restore SYSLIB1096 // Convert to 'GeneratedComInterface'

		// Metadata.xml XPath method reference
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		[Register ("getEndBound", "(Landroid/graphics/Rect;)I", "GetGetEndBound_Landroid_graphics_Rect_Handler")]
		protected override unsafe int GetEndBound (global::Android.Graphics.Rect? frame)
		{
			const string __id = "getEndBound.(Landroid/graphics/Rect;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null frame is sent as Java null.
				__args [0] = new JniArgumentValue ((object) frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				// InvokeVirtualInt32Method returns the primitive directly, so no wrapper or
				// reference ownership is involved.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps frame reachable for the duration of the Java call.
				global::System.GC.KeepAlive (frame);
			}
		}

		/// <summary>
		/// Cached callback for getMeasuredSizeForElement.
		/// </summary>
		static Delegate? cb_getMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_Z;
#pragma warning disable SYSLIB1096 // Convert to 'GeneratedComInterface'
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		static Delegate GetGetMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_ZHandler ()
		{
			if (cb_getMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_Z == null)
				cb_getMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_I) n_GetMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_Z);
			return cb_getMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_Z;
		}

		/// <summary>
		/// Converts two object handles, element and viewport; forceMeasure already arrives as a
		/// managed bool.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "Delegate and callback must be in the same context and not be reachable.")]
		static int n_GetMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_viewport, bool forceMeasure)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Devexpress.Bravivia.Layouts.LayoutElement? element = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.LayoutElement> (native_element, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect? viewport = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewport, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetMeasuredSizeForElement (element, viewport, forceMeasure);
			return __ret;
		}
#pragma warning restore SYSLIB1096 // Convert to 'GeneratedComInterface'

		// Metadata.xml XPath method reference
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		[Register ("getMeasuredSizeForElement", "(Lcom/devexpress/bravivia/layouts/LayoutElement;Landroid/graphics/Rect;Z)I", "GetGetMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_ZHandler")]
		protected override unsafe int GetMeasuredSizeForElement (global::Com.Devexpress.Bravivia.Layouts.LayoutElement? element, global::Android.Graphics.Rect? viewport, bool forceMeasure)
		{
			const string __id = "getMeasuredSizeForElement.(Lcom/devexpress/bravivia/layouts/LayoutElement;Landroid/graphics/Rect;Z)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// element passes its own Handle, and null becomes Java null.
				__args [0] = new JniArgumentValue ((object) element == null ? IntPtr.Zero : element.Handle);
				__args [1] = new JniArgumentValue ((object) viewport == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewport).Handle);
				// forceMeasure fills the third slot to match the trailing Z in the signature.
				__args [2] = new JniArgumentValue (forceMeasure);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both wrappers need KeepAlive because each is passed only as a raw handle.
				global::System.GC.KeepAlive (element);
				global::System.GC.KeepAlive (viewport);
			}
		}

		/// <summary>
		/// Cached callback for getSize.
		/// </summary>
		static Delegate? cb_getSize_Landroid_graphics_Rect_;
#pragma warning disable SYSLIB1096 // Convert to 'GeneratedComInterface'
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		static Delegate GetGetSize_Landroid_graphics_Rect_Handler ()
		{
			if (cb_getSize_Landroid_graphics_Rect_ == null)
				cb_getSize_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetSize_Landroid_graphics_Rect_);
			return cb_getSize_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Wraps the frame without taking ownership and returns GetSize's int directly.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "Delegate and callback must be in the same context and not be reachable.")]
		static int n_GetSize_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? frame = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_frame, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetSize (frame);
			return __ret;
		}
#pragma warning restore SYSLIB1096 // Convert to 'GeneratedComInterface'

		// Metadata.xml XPath method reference
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		[Register ("getSize", "(Landroid/graphics/Rect;)I", "GetGetSize_Landroid_graphics_Rect_Handler")]
		protected override unsafe int GetSize (global::Android.Graphics.Rect? frame)
		{
			const string __id = "getSize.(Landroid/graphics/Rect;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null frame is sent as Java null.
				__args [0] = new JniArgumentValue ((object) frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps frame reachable until the call returns.
				global::System.GC.KeepAlive (frame);
			}
		}

		/// <summary>
		/// Cached callback for getStartBound.
		/// </summary>
		static Delegate? cb_getStartBound_Landroid_graphics_Rect_;
#pragma warning disable SYSLIB1096 // Convert to 'GeneratedComInterface'
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		static Delegate GetGetStartBound_Landroid_graphics_Rect_Handler ()
		{
			if (cb_getStartBound_Landroid_graphics_Rect_ == null)
				cb_getStartBound_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetStartBound_Landroid_graphics_Rect_);
			return cb_getStartBound_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Wraps the frame without taking ownership and returns GetStartBound's int directly, like
		/// the end-bound callback.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "Delegate and callback must be in the same context and not be reachable.")]
		static int n_GetStartBound_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? frame = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_frame, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetStartBound (frame);
			return __ret;
		}
#pragma warning restore SYSLIB1096 // Convert to 'GeneratedComInterface'

		// Metadata.xml XPath method reference
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		[Register ("getStartBound", "(Landroid/graphics/Rect;)I", "GetGetStartBound_Landroid_graphics_Rect_Handler")]
		protected override unsafe int GetStartBound (global::Android.Graphics.Rect? frame)
		{
			const string __id = "getStartBound.(Landroid/graphics/Rect;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null frame is sent as Java null.
				__args [0] = new JniArgumentValue ((object) frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps frame reachable until the call returns.
				global::System.GC.KeepAlive (frame);
			}
		}

		/// <summary>
		/// Cached callback for makeLayoutCorrection.
		/// </summary>
		static Delegate? cb_makeLayoutCorrection_I;
#pragma warning disable SYSLIB1096 // Convert to 'GeneratedComInterface'
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		static Delegate GetMakeLayoutCorrection_IHandler ()
		{
			if (cb_makeLayoutCorrection_I == null)
				cb_makeLayoutCorrection_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_MakeLayoutCorrection_I);
			return cb_makeLayoutCorrection_I;
		}

		/// <summary>
		/// delta is a plain int. The Point returned by MakeLayoutCorrection goes back as a new
		/// local reference, and null goes back as a zero handle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "Delegate and callback must be in the same context and not be reachable.")]
		static IntPtr n_MakeLayoutCorrection_I (IntPtr jnienv, IntPtr native__this, int delta)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MakeLayoutCorrection (delta));
		}
#pragma warning restore SYSLIB1096 // Convert to 'GeneratedComInterface'

		// Metadata.xml XPath method reference
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		[Register ("makeLayoutCorrection", "(I)Landroid/graphics/Point;", "GetMakeLayoutCorrection_IHandler")]
		protected override unsafe global::Android.Graphics.Point? MakeLayoutCorrection (int delta)
		{
			const string __id = "makeLayoutCorrection.(I)Landroid/graphics/Point;";
			// No try/finally: the only argument is an int, so there is nothing to keep alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delta);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Point wrapper owns the returned reference; a null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback for measureView, the one hook here with no return value.
		/// </summary>
		static Delegate? cb_measureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_;
#pragma warning disable SYSLIB1096 // Convert to 'GeneratedComInterface'
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		static Delegate GetMeasureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_Handler ()
		{
			if (cb_measureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_ == null)
				cb_measureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_MeasureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_);
			return cb_measureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_;
		}

		/// <summary>
		/// Void callback: nothing is returned to Java, so only the view and availableSize handles
		/// are converted before MeasureView runs.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "Delegate and callback must be in the same context and not be reachable.")]
		static void n_MeasureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_availableSize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Com.Devexpress.Bravivia.Core.DXSize? availableSize = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXSize> (native_availableSize, JniHandleOwnership.DoNotTransfer);
			__this.MeasureView (view, availableSize);
		}
#pragma warning restore SYSLIB1096 // Convert to 'GeneratedComInterface'

		// Metadata.xml XPath method reference
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:UnrecognizedReflectionPattern", Justification = "<Pending>")]
		[Register ("measureView", "(Landroid/view/View;Lcom/devexpress/bravivia/core/DXSize;)V", "GetMeasureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_Handler")]
		protected override unsafe void MeasureView (global::Android.Views.View? view, global::Com.Devexpress.Bravivia.Core.DXSize? availableSize)
		{
			const string __id = "measureView.(Landroid/view/View;Lcom/devexpress/bravivia/core/DXSize;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// A null availableSize is sent as Java null; otherwise its handle is passed.
				__args [1] = new JniArgumentValue ((object) availableSize == null ? IntPtr.Zero : availableSize.Handle);
				// No result to wrap; any effect of measuring happens on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both view and availableSize are kept reachable until the Java call completes.
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (availableSize);
			}
		}

	}
}
