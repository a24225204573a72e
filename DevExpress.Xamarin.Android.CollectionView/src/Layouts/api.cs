/*
 * Exposes two Java classes from the layouts package to .NET as JNI peers: a vertical items layout
 * whose layout-math methods can be called or overridden from managed code, and an enum of view
 * kinds. Managed methods find their Java targets through a static JniPeerMembers table keyed by
 * JNI name and signature. For the layout class, each overridable method is paired with a static n_
 * callback and a lazily built delegate named in its Register attribute, so a Java call can reach a
 * managed subclass's override. Each call into Java wraps any returned reference as a managed
 * object. The enum reads its constants as static fields and lists or parses them through Java's
 * values and valueOf.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Layouts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ComplexVerticalItemsLayout']"
	[global::Android.Runtime.Register ("com/devexpress/bravivia/layouts/ComplexVerticalItemsLayout", DoNotGenerateAcw=true)]
	public class ComplexVerticalItemsLayout : global::Com.Devexpress.Bravivia.Layouts.ComplexItemsLayout {

		/// <summary>
		/// Returns the JNI class handle held by _members; the new modifier hides the base layout's
		/// class_ref, so code in this type resolves against this Java class instead of the
		/// parent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-class JNI helpers look up methods and fields through this table, so overriding it
		/// makes them target this Java class instead of the base layout class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this marks this bound type as the point where managed
		/// overrides begin when a call into Java is dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against the runtime type of the instance, so a managed subclass is recognised
		/// as one that may override the Java methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this wrapper
		/// takes over the incoming reference or only borrows it.
		/// </summary>
		protected ComplexVerticalItemsLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once from the JNI class name and this managed type, and shared by every member of
		/// the class; class_ref, the thresholds and all invocations depend on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/layouts/ComplexVerticalItemsLayout", typeof (ComplexVerticalItemsLayout));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ComplexVerticalItemsLayout']/constructor[@name='ComplexVerticalItemsLayout' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ComplexVerticalItemsLayout () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero Handle here means a Java object is
			// already attached, as when Java itself activates this peer; creating a second Java
			// object would then duplicate it.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than the declared type lets a managed subclass be created
			// as its own Java peer class, so Java callbacks reach that subclass's overrides.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before the Java constructor finishes, so any callback made
			// during construction can already map the Java object back to this instance.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor on the object allocated by
			// StartCreateInstance; the two calls must stay in this order around SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("()V", (global::Java.Interop.IJavaPeerable) this, null);
		}

		/// <summary>
		/// Caches the callback delegate so it is built at most once, on the first time the handler
		/// getter is asked for it.
		/// </summary>
		static Delegate cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of CalculateFrameWithCurrentOffset; when a managed
		/// subclass is registered with Java, this getter supplies the native entry for
		/// calculateFrameWithCurrentOffset.
		/// </summary>
		static Delegate GetCalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_Handler ()
		{
			// CreateDelegate wraps the static callback so managed exceptions are handled at the
			// JNI boundary instead of unwinding into Java frames.
			if (cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_ == null)
				cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_CalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_);
			return cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_;
		}

		/// <summary>
		/// Entry point for a Java call: maps the raw this pointer and the Rect back to managed
		/// objects, calls the virtual method so the most derived override runs, and returns its
		/// Rect as a local JNI reference.
		/// </summary>
		static IntPtr n_CalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, int currentOffset, int itemSize, IntPtr native_viewport)
		{
			// DoNotTransfer because Java still owns these references for the length of the call;
			// the wrapper only borrows them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect viewport = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewport, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a local reference that Java receives
			// as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.CalculateFrameWithCurrentOffset (currentOffset, itemSize, viewport));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ComplexVerticalItemsLayout']/method[@name='calculateFrameWithCurrentOffset' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Rect']]"
		[Register ("calculateFrameWithCurrentOffset", "(IILandroid/graphics/Rect;)Landroid/graphics/Rect;", "GetCalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_Handler")]
		protected unsafe override global::Android.Graphics.Rect CalculateFrameWithCurrentOffset (int currentOffset, int itemSize, global::Android.Graphics.Rect viewport)
		{
			// The finally block runs GC.KeepAlive after the JNI call, so the viewport wrapper
			// stays alive until Java has finished using the handle taken from it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (currentOffset);
				__args [1] = new JniArgumentValue (itemSize);
				// A null viewport becomes IntPtr.Zero, which Java receives as null; otherwise the
				// wrapper's handle is passed without copying the Rect.
				__args [2] = new JniArgumentValue (viewport == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewport).Handle);
				// The key joins the Java method name and its JNI signature; the two ints and the
				// Rect must be packed in that order to match it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("calculateFrameWithCurrentOffset.(IILandroid/graphics/Rect;)Landroid/graphics/Rect;", this, __args);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the call, so it is neither leaked nor freed twice.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (viewport);
			}
		}

		/// <summary>
		/// Caches the delegate for calculateLayoutContentSize, built the first time Java asks for
		/// this handler.
		/// </summary>
		static Delegate cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetCalculateLayoutContentSize_IIILandroid_graphics_Rect_Handler ()
		{
			if (cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_ == null)
				cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_L) n_CalculateLayoutContentSize_IIILandroid_graphics_Rect_);
			return cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_;
		}

		/// <summary>
		/// Receives the offset, average item size, remaining item count and viewport from Java,
		/// calls the managed virtual method and returns the resulting size object as a local
		/// reference.
		/// </summary>
		static IntPtr n_CalculateLayoutContentSize_IIILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, int offset, int avgItemSize, int remainingItemsCount, IntPtr native_viewPort)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The viewport is borrowed from Java here, so this wrapper must not take over or
			// release the reference.
			global::Android.Graphics.Rect viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CalculateLayoutContentSize (offset, avgItemSize, remainingItemsCount, viewPort));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ComplexVerticalItemsLayout']/method[@name='calculateLayoutContentSize' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='android.graphics.Rect']]"
		[Register ("calculateLayoutContentSize", "(IIILandroid/graphics/Rect;)Lcom/devexpress/bravivia/core/DXSize;", "GetCalculateLayoutContentSize_IIILandroid_graphics_Rect_Handler")]
		protected unsafe override global::Com.Devexpress.Bravivia.Core.DXSize CalculateLayoutContentSize (int offset, int avgItemSize, int remainingItemsCount, global::Android.Graphics.Rect viewPort)
		{
			// Four arguments match the four-slot signature below; changing their order or count
			// would make the invocation fail to match the Java method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (avgItemSize);
				__args [2] = new JniArgumentValue (remainingItemsCount);
				// A null viewport is sent to Java as a null reference.
				__args [3] = new JniArgumentValue (viewPort == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("calculateLayoutContentSize.(IIILandroid/graphics/Rect;)Lcom/devexpress/bravivia/core/DXSize;", this, __args);
				// The DXSize wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the viewport wrapper reachable until the Java call returns.
				GC.KeepAlive (viewPort);
			}
		}

		/// <summary>
		/// Caches the delegate for createPadding, built lazily by the handler getter below.
		/// </summary>
		static Delegate cb_createPadding_I;
#pragma warning disable 0169
		static Delegate GetCreatePadding_IHandler ()
		{
			if (cb_createPadding_I == null)
				cb_createPadding_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_CreatePadding_I);
			return cb_createPadding_I;
		}

		/// <summary>
		/// Called from Java with a single int spacing; the managed result is turned into a local
		/// reference for Java to return.
		/// </summary>
		static IntPtr n_CreatePadding_I (IntPtr jnienv, IntPtr native__this, int itemSpacing)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreatePadding (itemSpacing));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ComplexVerticalItemsLayout']/method[@name='createPadding' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("createPadding", "(I)Lcom/devexpress/bravivia/layouts/Thickness;", "GetCreatePadding_IHandler")]
		protected unsafe override global::Com.Devexpress.Bravivia.Layouts.Thickness CreatePadding (int itemSpacing)
		{
			// The key joins the method name and its signature: one int in, a Thickness out.
			const string __id = "createPadding.(I)Lcom/devexpress/bravivia/layouts/Thickness;";
			// Only an int is passed, so there is no wrapper to keep alive and the finally block is
			// empty.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (itemSpacing);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Thickness wrapper takes over the local reference returned by Java.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.Thickness> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for getEndBound.
		/// </summary>
		static Delegate cb_getEndBound_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetGetEndBound_Landroid_graphics_Rect_Handler ()
		{
			if (cb_getEndBound_Landroid_graphics_Rect_ == null)
				cb_getEndBound_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetEndBound_Landroid_graphics_Rect_);
			return cb_getEndBound_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Returns the override's int straight to Java; primitives need no handle conversion,
		/// unlike the object-returning callbacks.
		/// </summary>
		static int n_GetEndBound_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect frame = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_frame, JniHandleOwnership.DoNotTransfer);
			return __this.GetEndBound (frame);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ComplexVerticalItemsLayout']/method[@name='getEndBound' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("getEndBound", "(Landroid/graphics/Rect;)I", "GetGetEndBound_Landroid_graphics_Rect_Handler")]
		protected unsafe override int GetEndBound (global::Android.Graphics.Rect frame)
		{
			// Signature takes a Rect and returns an int.
			const string __id = "getEndBound.(Landroid/graphics/Rect;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				// The int result comes back by value, so there is no returned reference to wrap or
				// free.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps the frame wrapper alive until the Java call has used its handle.
				GC.KeepAlive (frame);
			}
		}

		/// <summary>
		/// Caches the delegate for getMeasuredSizeForElement.
		/// </summary>
		static Delegate cb_getMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_Z;
#pragma warning disable 0169
		static Delegate GetGetMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_ZHandler ()
		{
			if (cb_getMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_Z == null)
				cb_getMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_I) n_GetMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_Z);
			return cb_getMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_Z;
		}

		/// <summary>
		/// The boolean arrives already converted from the JNI boolean and is forwarded unchanged,
		/// together with the two borrowed object arguments.
		/// </summary>
		static int n_GetMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_viewPort, bool forceMeasure)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both the element and the viewport are borrowed from Java with DoNotTransfer, as each
			// stays owned by the caller.
			global::Com.Devexpress.Bravivia.Layouts.LayoutElement element = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.LayoutElement> (native_element, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer);
			return __this.GetMeasuredSizeForElement (element, viewPort, forceMeasure);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ComplexVerticalItemsLayout']/method[@name='getMeasuredSizeForElement' and count(parameter)=3 and parameter[1][@type='com.devexpress.bravivia.layouts.LayoutElement'] and parameter[2][@type='android.graphics.Rect'] and parameter[3][@type='boolean']]"
		[Register ("getMeasuredSizeForElement", "(Lcom/devexpress/bravivia/layouts/LayoutElement;Landroid/graphics/Rect;Z)I", "GetGetMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_ZHandler")]
		protected unsafe override int GetMeasuredSizeForElement (global::Com.Devexpress.Bravivia.Layouts.LayoutElement element, global::Android.Graphics.Rect viewPort, bool forceMeasure)
		{
			// Signature: a LayoutElement, a Rect and a boolean in, an int out.
			const string __id = "getMeasuredSizeForElement.(Lcom/devexpress/bravivia/layouts/LayoutElement;Landroid/graphics/Rect;Z)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null element or viewport is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (element == null ? IntPtr.Zero : element.Handle);
				__args [1] = new JniArgumentValue (viewPort == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				__args [2] = new JniArgumentValue (forceMeasure);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Both object arguments are kept alive, because each one's handle was read before
				// the call.
				GC.KeepAlive (element);
				GC.KeepAlive (viewPort);
			}
		}

		/// <summary>
		/// Caches the delegate for getSize.
		/// </summary>
		static Delegate cb_getSize_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetGetSize_Landroid_graphics_Rect_Handler ()
		{
			if (cb_getSize_Landroid_graphics_Rect_ == null)
				cb_getSize_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetSize_Landroid_graphics_Rect_);
			return cb_getSize_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Forwards the borrowed frame to the managed override and returns its int directly to
		/// Java.
		/// </summary>
		static int n_GetSize_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect frame = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_frame, JniHandleOwnership.DoNotTransfer);
			return __this.GetSize (frame);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ComplexVerticalItemsLayout']/method[@name='getSize' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("getSize", "(Landroid/graphics/Rect;)I", "GetGetSize_Landroid_graphics_Rect_Handler")]
		protected unsafe override int GetSize (global::Android.Graphics.Rect frame)
		{
			// Signature takes a Rect and returns an int, the same shape as getStartBound and
			// getEndBound.
			const string __id = "getSize.(Landroid/graphics/Rect;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps the frame wrapper alive through the Java call.
				GC.KeepAlive (frame);
			}
		}

		/// <summary>
		/// Caches the delegate for getStartBound.
		/// </summary>
		static Delegate cb_getStartBound_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetGetStartBound_Landroid_graphics_Rect_Handler ()
		{
			if (cb_getStartBound_Landroid_graphics_Rect_ == null)
				cb_getStartBound_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetStartBound_Landroid_graphics_Rect_);
			return cb_getStartBound_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Forwards the borrowed frame to the managed override and returns its int directly to
		/// Java.
		/// </summary>
		static int n_GetStartBound_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect frame = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_frame, JniHandleOwnership.DoNotTransfer);
			return __this.GetStartBound (frame);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ComplexVerticalItemsLayout']/method[@name='getStartBound' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("getStartBound", "(Landroid/graphics/Rect;)I", "GetGetStartBound_Landroid_graphics_Rect_Handler")]
		protected unsafe override int GetStartBound (global::Android.Graphics.Rect frame)
		{
			// Only the method name in the key tells this call apart from getSize and getEndBound,
			// since all three share one signature.
			const string __id = "getStartBound.(Landroid/graphics/Rect;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps the frame wrapper alive through the Java call.
				GC.KeepAlive (frame);
			}
		}

		/// <summary>
		/// Caches the delegate for makeLayoutCorrection.
		/// </summary>
		static Delegate cb_makeLayoutCorrection_I;
#pragma warning disable 0169
		static Delegate GetMakeLayoutCorrection_IHandler ()
		{
			if (cb_makeLayoutCorrection_I == null)
				cb_makeLayoutCorrection_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_MakeLayoutCorrection_I);
			return cb_makeLayoutCorrection_I;
		}

		/// <summary>
		/// Receives an int delta from Java and returns the override's Point as a local reference.
		/// </summary>
		static IntPtr n_MakeLayoutCorrection_I (IntPtr jnienv, IntPtr native__this, int delta)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MakeLayoutCorrection (delta));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ComplexVerticalItemsLayout']/method[@name='makeLayoutCorrection' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("makeLayoutCorrection", "(I)Landroid/graphics/Point;", "GetMakeLayoutCorrection_IHandler")]
		protected unsafe override global::Android.Graphics.Point MakeLayoutCorrection (int delta)
		{
			// Signature takes an int and returns a Point.
			const string __id = "makeLayoutCorrection.(I)Landroid/graphics/Point;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (delta);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Point wrapper takes over the local reference returned by Java.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for measureView.
		/// </summary>
		static Delegate cb_measureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_;
#pragma warning disable 0169
		static Delegate GetMeasureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_Handler ()
		{
			if (cb_measureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_ == null)
				cb_measureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_MeasureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_);
			return cb_measureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_;
		}

		/// <summary>
		/// A void callback: the view and size are borrowed and nothing is returned, so no local
		/// reference is created for Java.
		/// </summary>
		static void n_MeasureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_availableSize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			// The available size is wrapped from its handle in the same borrowing way as the view.
			global::Com.Devexpress.Bravivia.Core.DXSize availableSize = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXSize> (native_availableSize, JniHandleOwnership.DoNotTransfer);
			__this.MeasureView (view, availableSize);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ComplexVerticalItemsLayout']/method[@name='measureView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.devexpress.bravivia.core.DXSize']]"
		[Register ("measureView", "(Landroid/view/View;Lcom/devexpress/bravivia/core/DXSize;)V", "GetMeasureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_Handler")]
		protected unsafe override void MeasureView (global::Android.Views.View view, global::Com.Devexpress.Bravivia.Core.DXSize availableSize)
		{
			// Signature takes a View and a DXSize and returns nothing.
			const string __id = "measureView.(Landroid/view/View;Lcom/devexpress/bravivia/core/DXSize;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (availableSize == null ? IntPtr.Zero : availableSize.Handle);
				// InvokeVirtualVoidMethod is used because the Java method returns void.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both argument wrappers are kept alive until Java returns.
				GC.KeepAlive (view);
				GC.KeepAlive (availableSize);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='DXViewType']"
	[Register ("com/devexpress/bravivia/layouts/DXViewType", DoNotGenerateAcw=true)]
	public sealed class DXViewType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='DXViewType']/field[@name='GROUP_ITEM']"
		[Register ("GROUP_ITEM")]
		public static global::Com.Devexpress.Bravivia.Layouts.DXViewType GroupItem {
			// Reads the static GROUP_ITEM field from Java on each access and wraps the local
			// reference the read returns.
			get {
				// The key joins the field name and its JNI type, which is this enum class.
				const string __id = "GROUP_ITEM.Lcom/devexpress/bravivia/layouts/DXViewType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.DXViewType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='DXViewType']/field[@name='ITEM']"
		[Register ("ITEM")]
		public static global::Com.Devexpress.Bravivia.Layouts.DXViewType Item {
			// Reads the ITEM constant in the same way, on each access.
			get {
				const string __id = "ITEM.Lcom/devexpress/bravivia/layouts/DXViewType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.DXViewType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='DXViewType']/field[@name='LOAD_MORE_ITEM']"
		[Register ("LOAD_MORE_ITEM")]
		public static global::Com.Devexpress.Bravivia.Layouts.DXViewType LoadMoreItem {
			// Reads the LOAD_MORE_ITEM constant in the same way, on each access.
			get {
				const string __id = "LOAD_MORE_ITEM.Lcom/devexpress/bravivia/layouts/DXViewType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.DXViewType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='DXViewType']/field[@name='SELECTED_ITEM']"
		[Register ("SELECTED_ITEM")]
		public static global::Com.Devexpress.Bravivia.Layouts.DXViewType SelectedItem {
			// Reads the SELECTED_ITEM constant in the same way, on each access.
			get {
				const string __id = "SELECTED_ITEM.Lcom/devexpress/bravivia/layouts/DXViewType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.DXViewType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base Enum class_ref so lookups in this class use the DXViewType Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base-class JNI helpers use this table to resolve members against DXViewType instead of
		/// java.lang.Enum.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supplies this class's JNI handle as the threshold class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The class is sealed, so the managed peer type is this class itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, and the only constructor shown; instances come only from wrapping Java
		/// objects, such as the enum constants read above.
		/// </summary>
		internal DXViewType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared member table for DXViewType, used by the field reads and the method calls in this
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/layouts/DXViewType", typeof (DXViewType));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='DXViewType']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			// The Register attribute sits on the getter because getValue is bound as the Value
			// property.
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";
				try {
					// InvokeAbstractInt32Method dispatches to the Java object's getValue with no
					// override check, fitting a sealed class that has no managed overrides.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='DXViewType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/bravivia/layouts/DXViewType;", "")]
		public static unsafe global::Com.Devexpress.Bravivia.Layouts.DXViewType ValueOf (string name)
		{
			// Static method key: a String in, a DXViewType out.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/bravivia/layouts/DXViewType;";
			// Creates a Java string local reference from the managed name; it has to be released
			// after the call.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf throws for a name that matches no constant, and that failure
				// comes back to the caller as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.DXViewType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if valueOf throws, so the string's local reference is always deleted.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='DXViewType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/bravivia/layouts/DXViewType;", "")]
		public static unsafe global::Com.Devexpress.Bravivia.Layouts.DXViewType[] Values ()
		{
			// Static method key: no arguments, an array of DXViewType out.
			const string __id = "values.()[Lcom/devexpress/bravivia/layouts/DXViewType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a new managed array of DXViewType wrappers
				// and takes over the array's local reference.
				return (global::Com.Devexpress.Bravivia.Layouts.DXViewType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Devexpress.Bravivia.Layouts.DXViewType));
			} finally {
			}
		}

	}
}
