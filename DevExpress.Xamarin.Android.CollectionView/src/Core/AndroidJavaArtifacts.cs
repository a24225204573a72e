/*
 * Exposes a set of Java types to managed code over JNI and lets Java call back into managed code.
 * Each invoker class wraps a Java object that implements one of three Java interfaces. Its
 * constructor checks the object's type and holds its class with a global reference. Outbound calls
 * look up a method ID once and call through JNIEnv. Static n_ methods take calls coming from Java,
 * turn the raw handles back into managed objects and forward them to the interface method. The
 * implementor goes the other way, turning Java listener calls into a managed event, while
 * MotionDirection, RangeInt and ScrollingHelper reach Java statics, constructors and methods
 * through a per-type JniPeerMembers table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Devexpress.Bravivia.Core {

	/// <summary>
	/// Lets managed code call a Java object that implements the listener interface through
	/// IItemsViewAdapterListener; DoNotGenerateAcw means no Java wrapper class is produced for it,
	/// because the Java type it binds already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/bravivia/core/ItemsViewAdapterListener", DoNotGenerateAcw=true)]
	internal class IItemsViewAdapterListenerInvoker : global::Java.Lang.Object, global::Com.Devexpress.Bravivia.Core.IItemsViewAdapterListener {
		/// <summary>
		/// Class handle resolved from the interface's JNI name; Validate tests incoming handles
		/// against it, whereas class_ref below is the concrete class of the one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, taken in the constructor and
		/// released in Dispose; the method ID lookup in ViewDidUpdate uses it, so it must stay
		/// valid for the object's whole life.
		/// </summary>
		nint class_ref;

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a handle, typed as the interface; transfer tells whether
		/// the caller's JNI reference is handed over or only borrowed.
		/// </summary>
		public static global::Com.Devexpress.Bravivia.Core.IItemsViewAdapterListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IItemsViewAdapterListener> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base constructor argument list, so a handle of the wrong Java type
		/// throws InvalidCastException, naming the actual class, before Java.Lang.Object takes the
		/// handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.bravivia.core.ItemsViewAdapterListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference before base disposal; resetting it to zero means a second
		/// Dispose skips the delete instead of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IItemsViewAdapterListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, valid only within the current JNI frame, so
			// it is promoted to a global one and the local one is freed at once rather than left
			// to fill the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached so the wrapper around n_ViewDidUpdate is built once and stays referenced for as
		/// long as Java may call through it.
		/// </summary>
		static Delegate cb_viewDidUpdate_Landroid_view_View_I;
#pragma warning disable 0169
		/// <summary>
		/// Hands out the delegate that Java's viewDidUpdate is bound to, creating it on first
		/// request; later requests return the same instance.
		/// </summary>
		static Delegate GetViewDidUpdate_Landroid_view_View_IHandler ()
		{
			if (cb_viewDidUpdate_Landroid_view_View_I == null)
				cb_viewDidUpdate_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ViewDidUpdate_Landroid_view_View_I);
			return cb_viewDidUpdate_Landroid_view_View_I;
		}

		/// <summary>
		/// Entry point for calls from Java: the receiver and view handles are borrowed with
		/// DoNotTransfer because the references belong to the calling frame, then the managed
		/// peer's ViewDidUpdate runs; a zero view handle arrives as a null p0.
		/// </summary>
		static void n_ViewDidUpdate_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Devexpress.Bravivia.Core.IItemsViewAdapterListener __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IItemsViewAdapterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ViewDidUpdate (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID, fetched on the first call and cached per instance, since it is looked up on
		/// this object's own class reference.
		/// </summary>
		IntPtr id_viewDidUpdate_Landroid_view_View_I;
		/// <summary>
		/// Calls the Java method with the view's handle, or a null reference when p0 is null, plus
		/// the int unchanged; the two arguments sit in a stack buffer, so no heap allocation is
		/// made per call.
		/// </summary>
		public unsafe void ViewDidUpdate (global::Android.Views.View? p0, int p1)
		{
			if (id_viewDidUpdate_Landroid_view_View_I == IntPtr.Zero)
				id_viewDidUpdate_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "viewDidUpdate", "(Landroid/view/View;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_viewDidUpdate_Landroid_view_View_I, __args);
		}

		/// <summary>
		/// Per-type JNI member table keyed by the interface's Java name; java_class_ref and
		/// ThresholdType both come from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/core/ItemsViewAdapterListener", typeof (IItemsViewAdapterListenerInvoker));
	}

	/// <summary>
	/// Carries the two arguments of a viewDidUpdate call unchanged, the view, which may be null,
	/// and the int, to handlers attached through the implementor.
	/// </summary>
	public class ItemsViewAdapterEventArgs : global::System.EventArgs {
		global::Android.Views.View? p0;
		int p1;

		public ItemsViewAdapterEventArgs (global::Android.Views.View? p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::Android.Views.View? P0 {
			get { return p0; }
		}

		public int P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Managed class with a registered Java counterpart, so Java code can hold it as a listener;
	/// each viewDidUpdate call from Java reaches ViewDidUpdate and becomes a Handler invocation
	/// with the stored sender.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/devexpress/bravivia/core/ItemsViewAdapterListenerImplementor")]
	internal sealed class IItemsViewAdapterListenerImplementor : global::Java.Lang.Object, global::Com.Devexpress.Bravivia.Core.IItemsViewAdapterListener {

		/// <summary>
		/// Passed as the sender of every event this listener raises; set once at construction.
		/// </summary>
		object sender;

		/// <summary>
		/// Public delegate field, so several handlers can be combined with +=; while it is null,
		/// calls from Java are dropped.
		/// </summary>
		public EventHandler<ItemsViewAdapterEventArgs>? Handler;

		/// <summary>
		/// Creation is split in two: StartCreateInstance allocates the Java object for the
		/// no-argument signature and the base adopts its local reference with TransferLocalRef,
		/// then FinishCreateInstance runs the Java constructor once this peer owns the handle.
		/// </summary>
		public IItemsViewAdapterListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/bravivia/core/ItemsViewAdapterListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void ViewDidUpdate (global::Android.Views.View? p0, int p1)
		{
			// Copied to a local first, so a handler removed on another thread between the null
			// check and the call cannot make the call hit null.
			var __h = Handler;
			if (__h != null)
				__h (sender, new ItemsViewAdapterEventArgs (p0, p1));
		}

		/// <summary>
		/// True when no handler is attached, that is when a Java call would do nothing.
		/// </summary>
		internal static bool __IsEmpty (IItemsViewAdapterListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	/// <summary>
	/// Same wrapping scheme as the listener invoker, but run returns a boolean, so outbound calls
	/// use CallBooleanMethod and the inbound entry hands the managed result back to Java.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/bravivia/core/QueueItemAction", DoNotGenerateAcw=true)]
	internal class IQueueItemActionInvoker : global::Java.Lang.Object, global::Com.Devexpress.Bravivia.Core.IQueueItemAction {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		nint class_ref;

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Devexpress.Bravivia.Core.IQueueItemAction GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IQueueItemAction> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.bravivia.core.QueueItemAction"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IQueueItemActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_run_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetRun_Landroid_view_View_IHandler ()
		{
			if (cb_run_Landroid_view_View_I == null)
				cb_run_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_Run_Landroid_view_View_I);
			return cb_run_Landroid_view_View_I;
		}

		/// <summary>
		/// The bool returned by the managed Run is passed back as the Java method's return value.
		/// </summary>
		static bool n_Run_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Devexpress.Bravivia.Core.IQueueItemAction __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IQueueItemAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Run (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance after the first call; the JNI signature must match the Java method
		/// exactly, or the lookup fails.
		/// </summary>
		IntPtr id_run_Landroid_view_View_I;
		/// <summary>
		/// Passes the view handle, or a null reference for a null view, and the int, then returns
		/// Java's boolean result unchanged.
		/// </summary>
		public unsafe bool Run (global::Android.Views.View? p0, int p1)
		{
			if (id_run_Landroid_view_View_I == IntPtr.Zero)
				id_run_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "run", "(Landroid/view/View;I)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_run_Landroid_view_View_I, __args);
			return __rm;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/core/QueueItemAction", typeof (IQueueItemActionInvoker));
	}

	/// <summary>
	/// Mirrors IQueueItemActionInvoker with the same method name and parameters, but run returns
	/// nothing here, so the V signature, CallVoidMethod and the void marshaling delegate are used.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/bravivia/core/QueueItemCompleteAction", DoNotGenerateAcw=true)]
	internal class IQueueItemCompleteActionInvoker : global::Java.Lang.Object, global::Com.Devexpress.Bravivia.Core.IQueueItemCompleteAction {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		nint class_ref;

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Devexpress.Bravivia.Core.IQueueItemCompleteAction GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IQueueItemCompleteAction> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.bravivia.core.QueueItemCompleteAction"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IQueueItemCompleteActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_run_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetRun_Landroid_view_View_IHandler ()
		{
			if (cb_run_Landroid_view_View_I == null)
				cb_run_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Run_Landroid_view_View_I);
			return cb_run_Landroid_view_View_I;
		}

		/// <summary>
		/// Borrows both handles, resolves the managed peer and calls its Run; nothing is returned
		/// to Java.
		/// </summary>
		static void n_Run_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Devexpress.Bravivia.Core.IQueueItemCompleteAction __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IQueueItemCompleteAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Run (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_run_Landroid_view_View_I;
		/// <summary>
		/// Same call path as the boolean Run, except that no result is read back.
		/// </summary>
		public unsafe void Run (global::Android.Views.View? p0, int p1)
		{
			if (id_run_Landroid_view_View_I == IntPtr.Zero)
				id_run_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "run", "(Landroid/view/View;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_run_Landroid_view_View_I, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/core/QueueItemCompleteAction", typeof (IQueueItemCompleteActionInvoker));
	}

	/// <summary>
	/// Wraps a Java enum; the constructor is internal, so managed code only obtains instances from
	/// the five static properties, Values or ValueOf.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/bravivia/core/MotionDirection", DoNotGenerateAcw=true)]
	public sealed class MotionDirection : global::Java.Lang.Enum {
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal MotionDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls Java's static values() and converts the returned array: GetArray adopts the local
		/// array reference and builds a MotionDirection for each element.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/devexpress/bravivia/core/MotionDirection;", "")]
		public static unsafe global::Com.Devexpress.Bravivia.Core.MotionDirection[]? Values ()
		{
			return (global::Com.Devexpress.Bravivia.Core.MotionDirection[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/bravivia/core/MotionDirection;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (MotionDirection));
		}

		/// <summary>
		/// The name is turned into a Java string local reference, which the finally block frees
		/// even when the lookup throws; a name with no matching constant makes Java's valueOf
		/// throw.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/bravivia/core/MotionDirection;", "")]
		public static unsafe global::Com.Devexpress.Bravivia.Core.MotionDirection? ValueOf (string? p0)
		{
			var native_p0 = JNIEnv.NewString (p0);

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/bravivia/core/MotionDirection;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.MotionDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Per-type JNI member table for the enum class; the static field reads and the values and
		/// valueOf calls all go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/core/MotionDirection", typeof (MotionDirection));

		/// <summary>
		/// Each read fetches the static field over JNI again and resolves its managed peer; the id
		/// string joins the field name and its JNI type, which must match the Java declaration.
		/// </summary>
		[global::Android.Runtime.Register ("BottomToTop")]
		  public static global::Com.Devexpress.Bravivia.Core.MotionDirection? BottomToTop {
			get {
				const string __id = "BottomToTop.Lcom/devexpress/bravivia/core/MotionDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.MotionDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LeftToRight")]
		  public static global::Com.Devexpress.Bravivia.Core.MotionDirection? LeftToRight {
			get {
				const string __id = "LeftToRight.Lcom/devexpress/bravivia/core/MotionDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.MotionDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("None")]
		  public static global::Com.Devexpress.Bravivia.Core.MotionDirection? None {
			get {
				const string __id = "None.Lcom/devexpress/bravivia/core/MotionDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.MotionDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RightToLeft")]
		  public static global::Com.Devexpress.Bravivia.Core.MotionDirection? RightToLeft {
			get {
				const string __id = "RightToLeft.Lcom/devexpress/bravivia/core/MotionDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.MotionDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TopToBottom")]
		  public static global::Com.Devexpress.Bravivia.Core.MotionDirection? TopToBottom {
			get {
				const string __id = "TopToBottom.Lcom/devexpress/bravivia/core/MotionDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.MotionDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	/// <summary>
	/// Wraps a Java class whose only members reachable here are its two constructors; nothing reads
	/// the edges back from managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/bravivia/core/RangeInt", DoNotGenerateAcw=true)]
	public sealed class RangeInt : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper.
		/// </summary>
		internal RangeInt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The base gets no handle; unless one is already set, the Java object is created with the
		/// (II)V constructor, its local reference is adopted with SetHandle, and the Java
		/// constructor is completed with the same two ints.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe RangeInt (int edge1, int edge2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (edge1);
			__args [1] = new JniArgumentValue (edge2);
			var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/core/RangeInt", typeof (RangeInt));
	}

	/// <summary>
	/// Wraps a Java Runnable. Run and StartAutoScroll are virtual and registered with connectors,
	/// so a managed subclass can override them and Java calls reach the override; OnPan and
	/// StopAutoScroll always call the Java implementation non-virtually.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/bravivia/core/ScrollingHelper", DoNotGenerateAcw=true)]
	public class ScrollingHelper : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		/// <summary>
		/// Mirrors a Java constant; as a C# const its value is copied into callers when they are
		/// compiled, so a changed Java value is not picked up without rebuilding them.
		/// </summary>
		[global::Android.Runtime.Register ("SCROLLING_GAP")]
		public const int ScrollingGap = (int) 100;

		[global::Android.Runtime.Register ("VELOCITY_MULTIPLIER")]
		public const float VelocityMultiplier = 0.5f;
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; protected so managed subclasses can be wrapped from a
		/// handle as well.
		/// </summary>
		protected ScrollingHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A null scrollView is passed to Java as a null reference; the finally block keeps
		/// scrollView reachable until the Java constructor has returned, so its handle stays valid
		/// for the whole call.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/devexpress/bravivia/IVirtualScrollView;)V", "")]
		public unsafe ScrollingHelper (global::Com.Devexpress.Bravivia.IVirtualScrollView? scrollView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (scrollView == null ? IntPtr.Zero : ((global::Java.Lang.Object) scrollView).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/bravivia/IVirtualScrollView;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/bravivia/IVirtualScrollView;)V", this, __args);
			} finally {
				GC.KeepAlive (scrollView);
			}
		}

		/// <summary>
		/// Non-virtual call, so the Java class's own onPan runs even on a subclass; a null point
		/// goes to Java as a null reference, and KeepAlive holds the point until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("onPan", "(Landroid/graphics/Point;)V", "")]
		public unsafe void OnPan (global::Android.Graphics.Point panLocation)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (panLocation == null ? IntPtr.Zero : ((global::Java.Lang.Object) panLocation).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onPan.(Landroid/graphics/Point;)V", this, __args);
			} finally {
				GC.KeepAlive (panLocation);
			}
		}

		/// <summary>
		/// Cached delegate for Java's run, created once by GetRunHandler.
		/// </summary>
		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Reached when Java calls run on an object that has a managed peer; it calls the peer's
		/// Run, which may be a managed override.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Bravivia.Core.ScrollingHelper __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.ScrollingHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Run ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java's run through a virtual call; a managed subclass can override this method,
		/// and Java's calls to run are routed to the override through n_Run.
		/// </summary>
		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
		}

		static Delegate cb_startAutoScroll;
#pragma warning disable 0169
		static Delegate GetStartAutoScrollHandler ()
		{
			if (cb_startAutoScroll == null)
				cb_startAutoScroll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartAutoScroll);
			return cb_startAutoScroll;
		}

		/// <summary>
		/// Same routing as n_Run, for Java calls to startAutoScroll.
		/// </summary>
		static void n_StartAutoScroll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Bravivia.Core.ScrollingHelper __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.ScrollingHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartAutoScroll ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and virtual, so only subclasses call or override it; Java's calls reach an
		/// override through the registered connector.
		/// </summary>
		[global::Android.Runtime.Register ("startAutoScroll", "()V", "GetStartAutoScrollHandler")]
		protected virtual unsafe void StartAutoScroll ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("startAutoScroll.()V", this, null);
		}

		/// <summary>
		/// Not virtual and registered without a connector, so managed code cannot replace what
		/// Java's stopAutoScroll does.
		/// </summary>
		[global::Android.Runtime.Register ("stopAutoScroll", "()V", "")]
		public unsafe void StopAutoScroll ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("stopAutoScroll.()V", this, null);
		}

		/// <summary>
		/// Per-type JNI member table that every constructor and method call of this class goes
		/// through.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/core/ScrollingHelper", typeof (ScrollingHelper));

		/// <summary>
		/// Wraps the Java nested Companion class; only the handle constructor is present, so no
		/// member of it can be called from managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/bravivia/core/ScrollingHelper$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/core/ScrollingHelper$Companion", typeof (Companion));
		}
	}
}
