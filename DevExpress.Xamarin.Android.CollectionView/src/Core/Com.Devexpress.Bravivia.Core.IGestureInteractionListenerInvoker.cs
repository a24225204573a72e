/*
 * Lets managed code call a Java object that implements the gesture interaction listener, and lets
 * Java call managed implementations of that interface. Each of the five callbacks takes one
 * MotionEvent and returns a boolean. Outgoing calls resolve the Java method on the object's
 * concrete class the first time they run and cache the ID per instance. They pass the event in a
 * one-slot JValue array and return the Java result. Incoming n_ methods recover the managed
 * listener and event from borrowed handles and return the managed result to Java. A global class
 * reference is taken in the constructor and released in Dispose.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Core {
	/// <summary>
	/// Maps this class onto the existing Java listener interface rather than onto a Java class of
	/// its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/bravivia/core/GestureInteractionListener", DoNotGenerateAcw=true)]
	internal class IGestureInteractionListenerInvoker : global::Java.Lang.Object, global::Com.Devexpress.Bravivia.Core.IGestureInteractionListener {
		/// <summary>
		/// Interface class handle from _members, used only by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is shared by every method-ID
		/// lookup on this instance and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called while evaluating the base constructor argument, so an object that does not
		/// implement the listener fails with InvalidCastException naming its real class, and the
		/// constructor body never runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.bravivia.core.GestureInteractionListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deletion keeps a repeated Dispose from deleting the global
		/// reference again; base cleanup runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Wraps or reuses a managed peer for the handle, honouring the requested ownership
		/// transfer.
		/// </summary>
		public static new global::Com.Devexpress.Bravivia.Core.IGestureInteractionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IGestureInteractionListener> (handle, transfer);
		}

		public IGestureInteractionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference valid only in this frame. Making it global
			// lets the cached lookups below use it later, and freeing the local one avoids holding
			// two references.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Looks up "down" with signature (Landroid/view/MotionEvent;)Z once, then calls it with
		/// the event and returns Java's answer.
		/// </summary>
		public unsafe bool Down (global::Android.Views.MotionEvent e)
		{
			if (id_down_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_down_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "down", "(Landroid/view/MotionEvent;)Z");
			// Single stack slot for the event; it does not outlive the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_down_Landroid_view_MotionEvent_, __args);
			return __ret;
		}

		/// <summary>
		/// Shared delegate for incoming down calls, built on first request and reused by every
		/// instance afterwards.
		/// </summary>
		static Delegate cb_down_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetDown_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_down_Landroid_view_MotionEvent_ == null)
				cb_down_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Down_Landroid_view_MotionEvent_);
			return cb_down_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Both the listener and the event handle are borrowed from the Java caller, hence
		/// DoNotTransfer for each.
		/// </summary>
		static bool n_Down_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Devexpress.Bravivia.Core.IGestureInteractionListener __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IGestureInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Down (e);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_down_Landroid_view_MotionEvent_;

		/// <summary>
		/// Same pattern as Down for Java "move", with its own cached method ID.
		/// </summary>
		public unsafe bool Move (global::Android.Views.MotionEvent e)
		{
			if (id_move_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_move_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "move", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_move_Landroid_view_MotionEvent_, __args);
			return __ret;
		}

		static Delegate cb_move_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetMove_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_move_Landroid_view_MotionEvent_ == null)
				cb_move_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Move_Landroid_view_MotionEvent_);
			return cb_move_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Forwards a Java move call to the managed listener and returns its boolean.
		/// </summary>
		static bool n_Move_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Devexpress.Bravivia.Core.IGestureInteractionListener __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IGestureInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Move (e);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_move_Landroid_view_MotionEvent_;

		/// <summary>
		/// Same pattern for Java "onLongPress".
		/// </summary>
		public unsafe bool OnLongPress (global::Android.Views.MotionEvent e)
		{
			if (id_onLongPress_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onLongPress_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onLongPress", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onLongPress_Landroid_view_MotionEvent_, __args);
			return __ret;
		}

		static Delegate cb_onLongPress_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnLongPress_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onLongPress_Landroid_view_MotionEvent_ == null)
				cb_onLongPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnLongPress_Landroid_view_MotionEvent_);
			return cb_onLongPress_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Forwards a Java onLongPress call to the managed listener.
		/// </summary>
		static bool n_OnLongPress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Devexpress.Bravivia.Core.IGestureInteractionListener __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IGestureInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnLongPress (e);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onLongPress_Landroid_view_MotionEvent_;

		/// <summary>
		/// Same pattern for Java "onSingleTapUp".
		/// </summary>
		public unsafe bool OnSingleTapUp (global::Android.Views.MotionEvent e)
		{
			if (id_onSingleTapUp_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onSingleTapUp_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onSingleTapUp", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onSingleTapUp_Landroid_view_MotionEvent_, __args);
			return __ret;
		}

		static Delegate cb_onSingleTapUp_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnSingleTapUp_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onSingleTapUp_Landroid_view_MotionEvent_ == null)
				cb_onSingleTapUp_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnSingleTapUp_Landroid_view_MotionEvent_);
			return cb_onSingleTapUp_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Forwards a Java onSingleTapUp call to the managed listener.
		/// </summary>
		static bool n_OnSingleTapUp_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Devexpress.Bravivia.Core.IGestureInteractionListener __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IGestureInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnSingleTapUp (e);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onSingleTapUp_Landroid_view_MotionEvent_;

		/// <summary>
		/// Same pattern for Java "up".
		/// </summary>
		public unsafe bool Up (global::Android.Views.MotionEvent e)
		{
			if (id_up_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_up_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "up", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_up_Landroid_view_MotionEvent_, __args);
			return __ret;
		}

		static Delegate cb_up_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetUp_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_up_Landroid_view_MotionEvent_ == null)
				cb_up_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Up_Landroid_view_MotionEvent_);
			return cb_up_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Forwards a Java up call to the managed listener and returns its boolean.
		/// </summary>
		static bool n_Up_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Devexpress.Bravivia.Core.IGestureInteractionListener __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IGestureInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Up (e);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_up_Landroid_view_MotionEvent_;
		/// <summary>
		/// Pairs the Java interface name with this type; JniPeerMembers, ThresholdType and
		/// java_class_ref all depend on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/core/GestureInteractionListener", typeof (IGestureInteractionListenerInvoker));
	}
}
