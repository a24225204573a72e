/*
 * Wraps a Java action-queue class so managed code can construct it and call its methods over JNI,
 * and so Java can call back into managed overrides. Each public method packs its arguments into a
 * stack-allocated JniArgumentValue array, turning null references into IntPtr.Zero, and invokes
 * the Java method by its signature string through the shared static _members table. Each method
 * has a static delegate cache, a getter named in its Register attribute, and an n_ entry point.
 * The entry point resolves the managed peer and arguments from raw handles and calls the virtual
 * method, so a managed subclass's override receives calls that start in Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Core
{
	/// <summary>
	/// <para>Custom Async thread processor class. This object is similar to Handler that run Actions one by one. But this queue check duration each Action, if available time is over, next actions will be executed in next queue. Also each action can skip iteration.</para>
	/// </summary>
	/// <java-name>
	/// com/devexpress/bravivia/core/DXAsyncActionQueue
	/// </java-name>
	[global::Android.Runtime.Register ("com/devexpress/bravivia/core/DXAsyncActionQueue", DoNotGenerateAcw=true)]
	public class DXAsyncActionQueue : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncActionQueue']"
		[Register (".ctor", "(JJJLandroid/content/Context;)V", "")]
		public unsafe DXAsyncActionQueue (long delay, long maxDelay, long availableTime, global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor: three longs (J) for delay, maxDelay and
			// availableTime, then a Context, returning void. It must match the Java constructor
			// exactly or the lookup fails.
			const string __id = "(JJJLandroid/content/Context;)V";

			// If a Java peer is already bound to this managed object, no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot per constructor parameter, filled in signature order; stack memory is
				// released on return, so there is nothing to free.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (delay);
				__args [1] = new JniArgumentValue (maxDelay);
				__args [2] = new JniArgumentValue (availableTime);
				// A null context is sent as a null JNI reference; otherwise its handle is read
				// through the Java.Lang.Object cast.
				__args [3] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Creates the Java instance for the runtime type of this object and binds its
				// handle. TransferLocalRef makes the peer take over the returned local reference,
				// so it is not deleted separately.
				SetHandle (_members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args).Handle,
				           JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments; it has to
				// follow SetHandle, which binds the instance it initialises.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps context reachable until the JNI call has finished, so the handle copied
				// into the argument array cannot be released mid-call.
				global::System.GC.KeepAlive (context);
			}
		}
		
		/// <summary>
		/// Delegate cache for canSkip, filled on first request by GetCanSkipHandler; the static
		/// field keeps the delegate reachable for the life of the process.
		/// </summary>
		static Delegate cb_canSkip;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of CanSkip; returns the delegate through which
		/// Java calls reach n_CanSkip.
		/// </summary>
		static Delegate GetCanSkipHandler ()
		{
			if (cb_canSkip == null)
				cb_canSkip = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanSkip);
			return cb_canSkip;
		}
		
		/// <summary>
		/// Entry point from Java: finds the managed peer for native__this without taking ownership
		/// of the reference, then calls the virtual CanSkip so any managed override supplies the
		/// answer.
		/// </summary>
		static bool n_CanSkip (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueue __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanSkip ();
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncActionQueue']/method[@name='canSkip' and count(parameter)=0]"
		[Register ("canSkip", "()Z", "GetCanSkipHandler")]
		public virtual unsafe bool CanSkip ()
		{
			// "()Z": no parameters, returns a Java boolean.
			const string __id = "canSkip.()Z";
			// No argument array is passed because the method takes no parameters.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		
		/// <summary>
		/// Delegate cache for the three-argument pushAction; the four-argument overload has its own
		/// cache because its signature differs.
		/// </summary>
		static Delegate cb_pushAction_Lcom_devexpress_bravivia_core_QueueItemAction_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetPushAction_Lcom_devexpress_bravivia_core_QueueItemAction_Landroid_view_View_IHandler ()
		{
			if (cb_pushAction_Lcom_devexpress_bravivia_core_QueueItemAction_Landroid_view_View_I == null)
				cb_pushAction_Lcom_devexpress_bravivia_core_QueueItemAction_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_PushAction_Lcom_devexpress_bravivia_core_QueueItemAction_Landroid_view_View_I);
			return cb_pushAction_Lcom_devexpress_bravivia_core_QueueItemAction_Landroid_view_View_I;
		}
		
		/// <summary>
		/// Java-to-managed path for the three-argument pushAction: each raw handle is wrapped
		/// without taking ownership, then the virtual PushAction runs with the same index.
		/// </summary>
		static void n_PushAction_Lcom_devexpress_bravivia_core_QueueItemAction_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_view, int index)
		{
			global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueue __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Devexpress.Bravivia.Core.IQueueItemAction action = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IQueueItemAction> (native_action, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.PushAction (action, view, index);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncActionQueue']/method[@name='pushAction' and count(parameter)=3 and parameter[1][@type='com.devexpress.bravivia.core.QueueItemAction'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int']]"
		[Register ("pushAction", "(Lcom/devexpress/bravivia/core/QueueItemAction;Landroid/view/View;I)V", "GetPushAction_Lcom_devexpress_bravivia_core_QueueItemAction_Landroid_view_View_IHandler")]
		public virtual unsafe void PushAction (global::Com.Devexpress.Bravivia.Core.IQueueItemAction action, global::Android.Views.View view, int index)
		{
			// Parameter order in the signature is action, view, index, and the argument slots
			// below must follow it.
			const string __id = "pushAction.(Lcom/devexpress/bravivia/core/QueueItemAction;Landroid/view/View;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null action or view is sent as a null Java reference.
				__args [0] = new JniArgumentValue (action == null ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				__args [1] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue (index);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both reference arguments stay reachable until the Java call returns, since only
				// their handles were copied.
				global::System.GC.KeepAlive (action);
				global::System.GC.KeepAlive (view);
			}
		}
		
		/// <summary>
		/// Delegate cache for the four-argument pushAction, which adds a completion action.
		/// </summary>
		static Delegate cb_pushAction_Lcom_devexpress_bravivia_core_QueueItemAction_Lcom_devexpress_bravivia_core_QueueItemCompleteAction_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetPushAction_Lcom_devexpress_bravivia_core_QueueItemAction_Lcom_devexpress_bravivia_core_QueueItemCompleteAction_Landroid_view_View_IHandler ()
		{
			if (cb_pushAction_Lcom_devexpress_bravivia_core_QueueItemAction_Lcom_devexpress_bravivia_core_QueueItemCompleteAction_Landroid_view_View_I == null)
				cb_pushAction_Lcom_devexpress_bravivia_core_QueueItemAction_Lcom_devexpress_bravivia_core_QueueItemCompleteAction_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_V) n_PushAction_Lcom_devexpress_bravivia_core_QueueItemAction_Lcom_devexpress_bravivia_core_QueueItemCompleteAction_Landroid_view_View_I);
			return cb_pushAction_Lcom_devexpress_bravivia_core_QueueItemAction_Lcom_devexpress_bravivia_core_QueueItemCompleteAction_Landroid_view_View_I;
		}
		
		/// <summary>
		/// Same path as the three-argument entry point, with the completion action resolved from
		/// its own handle before PushAction runs.
		/// </summary>
		static void n_PushAction_Lcom_devexpress_bravivia_core_QueueItemAction_Lcom_devexpress_bravivia_core_QueueItemCompleteAction_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_completeAction, IntPtr native_view, int index)
		{
			global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueue __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Devexpress.Bravivia.Core.IQueueItemAction action = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IQueueItemAction> (native_action, JniHandleOwnership.DoNotTransfer);
			global::Com.Devexpress.Bravivia.Core.IQueueItemCompleteAction completeAction = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IQueueItemCompleteAction> (native_completeAction, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.PushAction (action, completeAction, view, index);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncActionQueue']/method[@name='pushAction' and count(parameter)=4 and parameter[1][@type='com.devexpress.bravivia.core.QueueItemAction'] and parameter[2][@type='com.devexpress.bravivia.core.QueueItemCompleteAction'] and parameter[3][@type='android.view.View'] and parameter[4][@type='int']]"
		[Register ("pushAction", "(Lcom/devexpress/bravivia/core/QueueItemAction;Lcom/devexpress/bravivia/core/QueueItemCompleteAction;Landroid/view/View;I)V", "GetPushAction_Lcom_devexpress_bravivia_core_QueueItemAction_Lcom_devexpress_bravivia_core_QueueItemCompleteAction_Landroid_view_View_IHandler")]
		public virtual unsafe void PushAction (global::Com.Devexpress.Bravivia.Core.IQueueItemAction action, global::Com.Devexpress.Bravivia.Core.IQueueItemCompleteAction completeAction, global::Android.Views.View view, int index)
		{
			// Signature order is action, completeAction, view, index.
			const string __id = "pushAction.(Lcom/devexpress/bravivia/core/QueueItemAction;Lcom/devexpress/bravivia/core/QueueItemCompleteAction;Landroid/view/View;I)V";
			try {
				// Four slots, filled in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (action == null ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				__args [1] = new JniArgumentValue (completeAction == null ? IntPtr.Zero : ((global::Java.Lang.Object) completeAction).Handle);
				__args [2] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [3] = new JniArgumentValue (index);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three reference arguments stay reachable until the call returns.
				global::System.GC.KeepAlive (action);
				global::System.GC.KeepAlive (completeAction);
				global::System.GC.KeepAlive (view);
			}
		}
		
		/// <summary>
		/// Delegate cache for queue.
		/// </summary>
		static Delegate cb_queue;
#pragma warning disable 0169
		static Delegate GetQueueHandler ()
		{
			if (cb_queue == null)
				cb_queue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Queue);
			return cb_queue;
		}
		
		/// <summary>
		/// Entry point from Java for queue: resolves the managed peer and calls the virtual Queue.
		/// </summary>
		static void n_Queue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueue __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Queue ();
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncActionQueue']/method[@name='queue' and count(parameter)=0]"
		[Register ("queue", "()V", "GetQueueHandler")]
		public virtual unsafe void Queue ()
		{
			// "()V": no parameters, no return value.
			const string __id = "queue.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Delegate cache for removeAction. Its parameters are index then view, the reverse of
		/// pushAction's view then index.
		/// </summary>
		static Delegate cb_removeAction_ILandroid_view_View_;
#pragma warning disable 0169
		static Delegate GetRemoveAction_ILandroid_view_View_Handler ()
		{
			if (cb_removeAction_ILandroid_view_View_ == null)
				cb_removeAction_ILandroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_RemoveAction_ILandroid_view_View_);
			return cb_removeAction_ILandroid_view_View_;
		}
		
		/// <summary>
		/// Wraps the view handle without taking ownership, then calls RemoveAction with index
		/// first.
		/// </summary>
		static void n_RemoveAction_ILandroid_view_View_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_view)
		{
			global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueue __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAction (index, view);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncActionQueue']/method[@name='removeAction' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.View']]"
		[Register ("removeAction", "(ILandroid/view/View;)V", "GetRemoveAction_ILandroid_view_View_Handler")]
		public virtual unsafe void RemoveAction (int index, global::Android.Views.View view)
		{
			// Index comes before the view here; swapping the slots below would fail to match the
			// Java method.
			const string __id = "removeAction.(ILandroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				// A null view is sent as a null Java reference.
				__args [1] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (view);
			}
		}
		
		/// <summary>
		/// Delegate cache for resume.
		/// </summary>
		static Delegate cb_resume;
#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Resume);
			return cb_resume;
		}
		
		/// <summary>
		/// Entry point from Java for resume: resolves the peer and calls the virtual Resume.
		/// </summary>
		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueue __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncActionQueue']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "GetResumeHandler")]
		public virtual unsafe void Resume ()
		{
			const string __id = "resume.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Delegate cache for setCanSkipIteration.
		/// </summary>
		static Delegate cb_setCanSkipIteration_Lcom_devexpress_bravivia_core_CanSkipAction_;
#pragma warning disable 0169
		static Delegate GetSetCanSkipIteration_Lcom_devexpress_bravivia_core_CanSkipAction_Handler ()
		{
			if (cb_setCanSkipIteration_Lcom_devexpress_bravivia_core_CanSkipAction_ == null)
				cb_setCanSkipIteration_Lcom_devexpress_bravivia_core_CanSkipAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCanSkipIteration_Lcom_devexpress_bravivia_core_CanSkipAction_);
			return cb_setCanSkipIteration_Lcom_devexpress_bravivia_core_CanSkipAction_;
		}
		
		/// <summary>
		/// Wraps the CanSkipAction handle without taking ownership and passes it to the virtual
		/// SetCanSkipIteration.
		/// </summary>
		static void n_SetCanSkipIteration_Lcom_devexpress_bravivia_core_CanSkipAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canSkipIteration)
		{
			global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueue __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Devexpress.Bravivia.Core.ICanSkipAction canSkipIteration = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.ICanSkipAction> (native_canSkipIteration, JniHandleOwnership.DoNotTransfer);
			__this.SetCanSkipIteration (canSkipIteration);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncActionQueue']/method[@name='setCanSkipIteration' and count(parameter)=1 and parameter[1][@type='com.devexpress.bravivia.core.CanSkipAction']]"
		[Register ("setCanSkipIteration", "(Lcom/devexpress/bravivia/core/CanSkipAction;)V", "GetSetCanSkipIteration_Lcom_devexpress_bravivia_core_CanSkipAction_Handler")]
		public virtual unsafe void SetCanSkipIteration (global::Com.Devexpress.Bravivia.Core.ICanSkipAction canSkipIteration)
		{
			const string __id = "setCanSkipIteration.(Lcom/devexpress/bravivia/core/CanSkipAction;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is sent as a null Java reference.
				__args [0] = new JniArgumentValue (canSkipIteration == null ? IntPtr.Zero : ((global::Java.Lang.Object) canSkipIteration).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (canSkipIteration);
			}
		}
		
		/// <summary>
		/// Delegate cache for suspend.
		/// </summary>
		static Delegate cb_suspend;
#pragma warning disable 0169
		static Delegate GetSuspendHandler ()
		{
			if (cb_suspend == null)
				cb_suspend = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Suspend);
			return cb_suspend;
		}
		
		/// <summary>
		/// Entry point from Java for suspend: resolves the peer and calls the virtual Suspend.
		/// </summary>
		static void n_Suspend (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueue __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Suspend ();
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncActionQueue']/method[@name='suspend' and count(parameter)=0]"
		[Register ("suspend", "()V", "GetSuspendHandler")]
		public virtual unsafe void Suspend ()
		{
			const string __id = "suspend.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		
		/// <summary>
		/// Member table tying the Java class name to this managed type. Every constructor and
		/// method call above looks up its JNI member by signature string through it, and it is
		/// shared by all instances.
		/// </summary>
		private static  readonly  Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/devexpress/bravivia/core/DXAsyncActionQueue", typeof (DXAsyncActionQueue));
		
		/// <summary>
		/// Raw JNI reference to the Java class, taken from the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Gives the base Java.Lang.Object this type's member table instead of the base type's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class to the base Java.Lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports this binding's managed type to the base Java.Lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the wrapper takes ownership
		/// of it. GetObject can use it to build a peer for an instance that was created on the Java
		/// side.
		/// </summary>
		protected DXAsyncActionQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
