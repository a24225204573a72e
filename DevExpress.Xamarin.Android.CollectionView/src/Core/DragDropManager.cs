/*
 * Wraps a Java drag-and-drop manager for a list layout so managed code can create it, read and set
 * its properties and call its methods over JNI, and so Java can call back into managed overrides.
 * Each accessor or method packs its arguments into a stack-allocated JNI array, invokes the Java
 * member by its signature string through the shared _members table, and keeps the managed
 * arguments alive until the call returns. The five gesture callbacks run the other way: Java
 * reaches a static n_ method through a lazily built delegate, which finds the managed peer and
 * calls the virtual method. All eight events share one weakly held listener implementor, which is
 * installed through ListViewListener.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Animation;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Com.Devexpress.Bravivia.Layouts;

namespace Com.Devexpress.Bravivia.Core
{
	/// <summary>
	/// DoNotGenerateAcw = true means no Android callable wrapper is produced for this type, because
	/// the named Java class already exists and this type only binds to it.
	/// </summary>
	[Register("com/devexpress/bravivia/core/DragDropManager", DoNotGenerateAcw = true)]
	public class DragDropManager : global::Java.Lang.Object, IGestureInteractionListener
	{
		/// <summary>
		/// Per-type JNI lookup table that every call below goes through; the __id strings are
		/// resolved against it to find Java method IDs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/devexpress/bravivia/core/DragDropManager", typeof(DragDropManager));

		/// <summary>
		/// Callback delegates for Java-to-managed calls; each stays null until its Get...Handler
		/// runs and is then reused for later registrations.
		/// </summary>
		static Delegate cb_down_Landroid_view_MotionEvent_;
		static Delegate cb_move_Landroid_view_MotionEvent_;
		static Delegate cb_onLongPress_Landroid_view_MotionEvent_;
		static Delegate cb_onSingleTapUp_Landroid_view_MotionEvent_;
		static Delegate cb_up_Landroid_view_MotionEvent_;

		/// <summary>
		/// Target is the single IListViewListenerImplementor shared by all eight events; held
		/// weakly, so this field alone does not keep the implementor alive.
		/// </summary>
		WeakReference weak_implementor___SetListViewListener;

		/// <summary>
		/// JNI class handle of the bound Java class, taken from the peer table rather than looked
		/// up per call.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance instead of creating one; transfer states whether the
		/// wrapper takes over the incoming JNI reference.
		/// </summary>
		protected DragDropManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI signature of the Java constructor: five object arguments and a void return, matching
		/// the five parameters in order.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;Lcom/devexpress/bravivia/layouts/ComplexItemsLayout;Lcom/devexpress/bravivia/core/DXAsyncViewAdapter;Lcom/devexpress/bravivia/core/ScrollingHelper;Lcom/devexpress/bravivia/IVirtualScrollView;)V", "")]
		public unsafe DragDropManager(Context context, ComplexItemsLayout layout, DXAsyncViewAdapter adapter, ScrollingHelper scrollingHelper, IVirtualScrollView scrollView) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Lcom/devexpress/bravivia/layouts/ComplexItemsLayout;Lcom/devexpress/bravivia/core/DXAsyncViewAdapter;Lcom/devexpress/bravivia/core/ScrollingHelper;Lcom/devexpress/bravivia/IVirtualScrollView;)V";

			// A nonzero handle means the Java object already exists and this managed peer is being
			// attached to it, so creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Five slots, one per constructor argument; a null managed argument is passed as
				// IntPtr.Zero, which Java receives as null.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[5];
				__args[0] = new global::Java.Interop.JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				__args[1] = new global::Java.Interop.JniArgumentValue(layout == null ? IntPtr.Zero : layout.Handle);
				__args[2] = new global::Java.Interop.JniArgumentValue(adapter == null ? IntPtr.Zero : adapter.Handle);
				__args[3] = new global::Java.Interop.JniArgumentValue(scrollingHelper == null ? IntPtr.Zero : scrollingHelper.Handle);
				// The interface has no Handle of its own, so the value must be a Java.Lang.Object;
				// any other implementation would make this cast throw.
				__args[4] = new global::Java.Interop.JniArgumentValue(scrollView == null ? IntPtr.Zero : ((global::Java.Lang.Object) scrollView).Handle);
				// Passing GetType() lets a managed subclass create an instance of its own Java
				// wrapper class instead of the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
				// TransferLocalRef makes the wrapper take over the JNI local reference returned by
				// creation, so no separate release is needed here.
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			} finally {
				// Keeps every managed argument reachable until the Java constructor has finished,
				// so none of their handles is freed by a collection during the call.
				GC.KeepAlive(context);
				GC.KeepAlive(layout);
				GC.KeepAlive(adapter);
				GC.KeepAlive(scrollingHelper);
				GC.KeepAlive(scrollView);
			}
		}

		/// <summary>
		/// Each read returns the managed wrapper for the Java adapter; GetObject takes over the
		/// returned local reference and yields null when Java returns null.
		/// </summary>
		public unsafe DXAsyncViewAdapter Adapter {
			[Register("getAdapter", "()Lcom/devexpress/bravivia/core/DXAsyncViewAdapter;", "")]
			get {
				const string __id = "getAdapter.()Lcom/devexpress/bravivia/core/DXAsyncViewAdapter;";
				// Nonvirtual invocation always runs the Java class's own getter, even on a managed
				// subclass.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<DXAsyncViewAdapter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setAdapter", "(Lcom/devexpress/bravivia/core/DXAsyncViewAdapter;)V", "")]
			set {
				const string __id = "setAdapter.(Lcom/devexpress/bravivia/core/DXAsyncViewAdapter;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
					__args[0] = new global::Java.Interop.JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
				} finally {
					GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// Booleans are passed as JNI values directly, so this setter needs no try/finally to keep
		/// anything alive.
		/// </summary>
		public unsafe bool AnimationEnabled {
			[Register("getAnimationEnabled", "()Z", "")]
			get {
				const string __id = "getAnimationEnabled.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
			}
			[Register("setAnimationEnabled", "(Z)V", "")]
			set {
				const string __id = "setAnimationEnabled.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				__args[0] = new global::Java.Interop.JniArgumentValue(value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
			}
		}

		/// <summary>
		/// Holds the Java AnimatorSet; setting null passes a Java null through IntPtr.Zero.
		/// </summary>
		public unsafe AnimatorSet Animator {
			[Register("getAnimator", "()Landroid/animation/AnimatorSet;", "")]
			get {
				const string __id = "getAnimator.()Landroid/animation/AnimatorSet;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<AnimatorSet>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setAnimator", "(Landroid/animation/AnimatorSet;)V", "")]
			set {
				const string __id = "setAnimator.(Landroid/animation/AnimatorSet;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
					__args[0] = new global::Java.Interop.JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
				} finally {
					GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// Read-only: the Java class exposes only the query, so the state can only change through
		/// the Java side, for example via the methods below.
		/// </summary>
		public unsafe bool IsInDraggingProcess {
			[Register("isInDraggingProcess", "()Z", "")]
			get {
				const string __id = "isInDraggingProcess.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
			}
		}

		public unsafe ComplexItemsLayout Layout {
			[Register("getLayout", "()Lcom/devexpress/bravivia/layouts/ComplexItemsLayout;", "")]
			get {
				const string __id = "getLayout.()Lcom/devexpress/bravivia/layouts/ComplexItemsLayout;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<ComplexItemsLayout>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setLayout", "(Lcom/devexpress/bravivia/layouts/ComplexItemsLayout;)V", "")]
			set {
				const string __id = "setLayout.(Lcom/devexpress/bravivia/layouts/ComplexItemsLayout;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
					__args[0] = new global::Java.Interop.JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
				} finally {
					GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// The events below add and remove handlers through this same property, so assigning it
		/// directly replaces the implementor they installed.
		/// </summary>
		public unsafe IListViewListener ListViewListener {
			[Register("getListViewListener", "()Lcom/devexpress/bravivia/ListViewListener;", "")]
			get {
				const string __id = "getListViewListener.()Lcom/devexpress/bravivia/ListViewListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<IListViewListener>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setListViewListener", "(Lcom/devexpress/bravivia/ListViewListener;)V", "")]
			set {
				const string __id = "setListViewListener.(Lcom/devexpress/bravivia/ListViewListener;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
					// Like the constructor's scrollView argument, the interface value must be a
					// Java.Lang.Object for its handle to be read.
					__args[0] = new global::Java.Interop.JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
				} finally {
					GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// Read-only; the wrapper comes back through GetObject and is null when Java returns null.
		/// </summary>
		public unsafe MotionDirection MotionDirection {
			[Register("getMotionDirection", "()Lcom/devexpress/bravivia/core/MotionDirection;", "")]
			get {
				const string __id = "getMotionDirection.()Lcom/devexpress/bravivia/core/MotionDirection;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
				return global::Java.Lang.Object.GetObject<MotionDirection>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls the Java cancel method nonvirtually with no arguments.
		/// </summary>
		[Register("cancel", "()V", "")]
		public unsafe void Cancel()
		{
			const string __id = "cancel.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
		}

		/// <summary>
		/// Named in the Register attribute on Down, so the runtime calls it when registering native
		/// methods; the delegate is built on first request and cached in the static field.
		/// </summary>
		static Delegate GetDown_Landroid_view_MotionEvent_Handler()
		{
			if (cb_down_Landroid_view_MotionEvent_ == null)
				cb_down_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z) n_Down_Landroid_view_MotionEvent_);
			return cb_down_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Entry point Java calls; DoNotTransfer because Java still owns both references for the
		/// duration of the call.
		/// </summary>
		static bool n_Down_Landroid_view_MotionEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<DragDropManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<MotionEvent>(native_e, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so a managed subclass override of Down
			// receives the event.
			return __this.Down(e);
		}

		/// <summary>
		/// Virtual invocation goes through Java's normal dispatch when called on a managed
		/// subclass, and the base Java implementation otherwise; the MotionEvent stays alive until
		/// the call returns.
		/// </summary>
		[Register("down", "(Landroid/view/MotionEvent;)Z", "GetDown_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool Down(MotionEvent e)
		{
			const string __id = "down.(Landroid/view/MotionEvent;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				__args[0] = new global::Java.Interop.JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
			} finally {
				GC.KeepAlive(e);
			}
		}

		/// <summary>
		/// Same lazy delegate pattern as for Down, for the move callback.
		/// </summary>
		static Delegate GetMove_Landroid_view_MotionEvent_Handler()
		{
			if (cb_move_Landroid_view_MotionEvent_ == null)
				cb_move_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z) n_Move_Landroid_view_MotionEvent_);
			return cb_move_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java-side entry for move, forwarding to the virtual Move on the managed peer.
		/// </summary>
		static bool n_Move_Landroid_view_MotionEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<DragDropManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<MotionEvent>(native_e, JniHandleOwnership.DoNotTransfer);
			return __this.Move(e);
		}

		/// <summary>
		/// Bound like Down, with the same virtual dispatch and null handling for the event
		/// argument.
		/// </summary>
		[Register("move", "(Landroid/view/MotionEvent;)Z", "GetMove_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool Move(MotionEvent e)
		{
			const string __id = "move.(Landroid/view/MotionEvent;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				__args[0] = new global::Java.Interop.JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
			} finally {
				GC.KeepAlive(e);
			}
		}

		/// <summary>
		/// Takes two indices and two runnables; the indices are passed by value and either runnable
		/// may be null, which Java receives as null.
		/// </summary>
		[Register("moveItem", "(IILjava/lang/Runnable;Ljava/lang/Runnable;)V", "")]
		public unsafe void MoveItem(int fromIndex, int toIndex, global::Java.Lang.IRunnable updateSource, global::Java.Lang.IRunnable completeAction)
		{
			const string __id = "moveItem.(IILjava/lang/Runnable;Ljava/lang/Runnable;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
				__args[0] = new global::Java.Interop.JniArgumentValue(fromIndex);
				__args[1] = new global::Java.Interop.JniArgumentValue(toIndex);
				// Runnables must be Java objects for their handles to be read, matching the other
				// interface-typed arguments.
				__args[2] = new global::Java.Interop.JniArgumentValue(updateSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) updateSource).Handle);
				__args[3] = new global::Java.Interop.JniArgumentValue(completeAction == null ? IntPtr.Zero : ((global::Java.Lang.Object) completeAction).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
			} finally {
				// Only the two runnables need keeping alive; the integer indices were copied into
				// the argument array.
				GC.KeepAlive(updateSource);
				GC.KeepAlive(completeAction);
			}
		}

		/// <summary>
		/// Lazily builds and caches the long-press callback delegate.
		/// </summary>
		static Delegate GetOnLongPress_Landroid_view_MotionEvent_Handler()
		{
			if (cb_onLongPress_Landroid_view_MotionEvent_ == null)
				cb_onLongPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z) n_OnLongPress_Landroid_view_MotionEvent_);
			return cb_onLongPress_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java-side entry for the long-press callback.
		/// </summary>
		static bool n_OnLongPress_Landroid_view_MotionEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<DragDropManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<MotionEvent>(native_e, JniHandleOwnership.DoNotTransfer);
			return __this.OnLongPress(e);
		}

		/// <summary>
		/// Returns the Java method's boolean result; the MotionEvent is kept alive until the call
		/// completes.
		/// </summary>
		[Register("onLongPress", "(Landroid/view/MotionEvent;)Z", "GetOnLongPress_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnLongPress(MotionEvent e)
		{
			const string __id = "onLongPress.(Landroid/view/MotionEvent;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				__args[0] = new global::Java.Interop.JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
			} finally {
				GC.KeepAlive(e);
			}
		}

		/// <summary>
		/// Lazily builds and caches the single-tap-up callback delegate.
		/// </summary>
		static Delegate GetOnSingleTapUp_Landroid_view_MotionEvent_Handler()
		{
			if (cb_onSingleTapUp_Landroid_view_MotionEvent_ == null)
				cb_onSingleTapUp_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z) n_OnSingleTapUp_Landroid_view_MotionEvent_);
			return cb_onSingleTapUp_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java-side entry for the single-tap-up callback.
		/// </summary>
		static bool n_OnSingleTapUp_Landroid_view_MotionEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<DragDropManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<MotionEvent>(native_e, JniHandleOwnership.DoNotTransfer);
			return __this.OnSingleTapUp(e);
		}

		/// <summary>
		/// Same pattern as the other gesture methods, for onSingleTapUp.
		/// </summary>
		[Register("onSingleTapUp", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapUp_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnSingleTapUp(MotionEvent e)
		{
			const string __id = "onSingleTapUp.(Landroid/view/MotionEvent;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				__args[0] = new global::Java.Interop.JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
			} finally {
				GC.KeepAlive(e);
			}
		}

		/// <summary>
		/// Calls the Java process method nonvirtually, with no arguments and no result.
		/// </summary>
		[Register("process", "()V", "")]
		public unsafe void Process()
		{
			const string __id = "process.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
		}

		/// <summary>
		/// Nonvirtual call to the Java stopDraggingProcess method, with no arguments.
		/// </summary>
		[Register("stopDraggingProcess", "()V", "")]
		public unsafe void StopDraggingProcess()
		{
			const string __id = "stopDraggingProcess.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
		}

		/// <summary>
		/// Lazily builds and caches the up callback delegate.
		/// </summary>
		static Delegate GetUp_Landroid_view_MotionEvent_Handler()
		{
			if (cb_up_Landroid_view_MotionEvent_ == null)
				cb_up_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z) n_Up_Landroid_view_MotionEvent_);
			return cb_up_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java-side entry for the up callback, forwarding to the virtual Up.
		/// </summary>
		static bool n_Up_Landroid_view_MotionEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<DragDropManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<MotionEvent>(native_e, JniHandleOwnership.DoNotTransfer);
			return __this.Up(e);
		}

		/// <summary>
		/// Final gesture method; same argument handling as Down and Move.
		/// </summary>
		[Register("up", "(Landroid/view/MotionEvent;)Z", "GetUp_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool Up(MotionEvent e)
		{
			const string __id = "up.(Landroid/view/MotionEvent;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				__args[0] = new global::Java.Interop.JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
			} finally {
				GC.KeepAlive(e);
			}
		}

		/// <summary>
		/// All eight events share this add/remove pattern; only the handler field on the
		/// implementor differs.
		/// </summary>
		public event EventHandler<CanDropEventArgs> CanDrop {
			// If the weak field has no live implementor, one is created, stored, and handed to
			// Java through ListViewListener before the handler is attached.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IListViewListener, IListViewListenerImplementor>(
						ref weak_implementor___SetListViewListener,
						__CreateIListViewListenerImplementor,
						__v => ListViewListener = __v,
						__h => __h.CanDropHandler += value);
			}
			// After detaching the handler, an implementor that __IsEmpty reports as having no
			// handlers left is removed by setting ListViewListener to null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IListViewListener, IListViewListenerImplementor>(
						ref weak_implementor___SetListViewListener,
						IListViewListenerImplementor.__IsEmpty,
						__v => ListViewListener = null,
						__h => __h.CanDropHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-implementor pattern, attaching to CanLoadMoreHandler.
		/// </summary>
		public event EventHandler<CanLoadMoreEventArgs> CanLoadMore {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IListViewListener, IListViewListenerImplementor>(
						ref weak_implementor___SetListViewListener,
						__CreateIListViewListenerImplementor,
						__v => ListViewListener = __v,
						__h => __h.CanLoadMoreHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IListViewListener, IListViewListenerImplementor>(
						ref weak_implementor___SetListViewListener,
						IListViewListenerImplementor.__IsEmpty,
						__v => ListViewListener = null,
						__h => __h.CanLoadMoreHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-implementor pattern, attaching to CanPullToRefreshHandler.
		/// </summary>
		public event EventHandler<CanPullToRefreshEventArgs> CanPullToRefresh {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IListViewListener, IListViewListenerImplementor>(
						ref weak_implementor___SetListViewListener,
						__CreateIListViewListenerImplementor,
						__v => ListViewListener = __v,
						__h => __h.CanPullToRefreshHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IListViewListener, IListViewListenerImplementor>(
						ref weak_implementor___SetListViewListener,
						IListViewListenerImplementor.__IsEmpty,
						__v => ListViewListener = null,
						__h => __h.CanPullToRefreshHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-implementor pattern, attaching to CanStartDragHandler.
		/// </summary>
		public event EventHandler<CanStartDragEventArgs> CanStartDrag {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IListViewListener, IListViewListenerImplementor>(
						ref weak_implementor___SetListViewListener,
						__CreateIListViewListenerImplementor,
						__v => ListViewListener = __v,
						__h => __h.CanStartDragHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IListViewListener, IListViewListenerImplementor>(
						ref weak_implementor___SetListViewListener,
						IListViewListenerImplementor.__IsEmpty,
						__v => ListViewListener = null,
						__h => __h.CanStartDragHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-implementor pattern, attaching to DropHandler.
		/// </summary>
		public event EventHandler<DropEventArgs> Drop {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IListViewListener, IListViewListenerImplementor>(
						ref weak_implementor___SetListViewListener,
						__CreateIListViewListenerImplementor,
						__v => ListViewListener = __v,
						__h => __h.DropHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IListViewListener, IListViewListenerImplementor>(
						ref weak_implementor___SetListViewListener,
						IListViewListenerImplementor.__IsEmpty,
						__v => ListViewListener = null,
						__h => __h.DropHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-implementor pattern, attaching to ItemTapHandler.
		/// </summary>
		public event EventHandler<ItemTapEventArgs> ItemTap {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IListViewListener, IListViewListenerImplementor>(
						ref weak_implementor___SetListViewListener,
						__CreateIListViewListenerImplementor,
						__v => ListViewListener = __v,
						__h => __h.ItemTapHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IListViewListener, IListViewListenerImplementor>(
						ref weak_implementor___SetListViewListener,
						IListViewListenerImplementor.__IsEmpty,
						__v => ListViewListener = null,
						__h => __h.ItemTapHandler -= value);
			}
		}

		/// <summary>
		/// Uses plain EventHandler with no custom arguments, attached to LoadMoreHandler on the
		/// shared implementor.
		/// </summary>
		public event EventHandler LoadMore {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IListViewListener, IListViewListenerImplementor>(
						ref weak_implementor___SetListViewListener,
						__CreateIListViewListenerImplementor,
						__v => ListViewListener = __v,
						__h => __h.LoadMoreHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IListViewListener, IListViewListenerImplementor>(
						ref weak_implementor___SetListViewListener,
						IListViewListenerImplementor.__IsEmpty,
						__v => ListViewListener = null,
						__h => __h.LoadMoreHandler -= value);
			}
		}

		/// <summary>
		/// Plain EventHandler again, attached to PullToRefreshHandler on the shared implementor.
		/// </summary>
		public event EventHandler PullToRefresh {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IListViewListener, IListViewListenerImplementor>(
						ref weak_implementor___SetListViewListener,
						__CreateIListViewListenerImplementor,
						__v => ListViewListener = __v,
						__h => __h.PullToRefreshHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IListViewListener, IListViewListenerImplementor>(
						ref weak_implementor___SetListViewListener,
						IListViewListenerImplementor.__IsEmpty,
						__v => ListViewListener = null,
						__h => __h.PullToRefreshHandler -= value);
			}
		}

		/// <summary>
		/// Factory the add accessors call when no live implementor exists; passing this makes the
		/// manager the sender the implementor reports.
		/// </summary>
		IListViewListenerImplementor __CreateIListViewListenerImplementor()
		{
			return new IListViewListenerImplementor(this);
		}

		/// <summary>
		/// Binds the nested Java companion class; it also has no generated callable wrapper.
		/// </summary>
		[Register("com/devexpress/bravivia/core/DragDropManager$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : global::Java.Lang.Object
		{
			/// <summary>
			/// Separate peer table for the companion, since it is a distinct Java class from the
			/// outer one.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/devexpress/bravivia/core/DragDropManager$Companion", typeof(Companion));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal handle constructor only, so managed code can wrap an existing Java
			/// companion object but cannot create one.
			/// </summary>
			internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}
		}
	}
}
