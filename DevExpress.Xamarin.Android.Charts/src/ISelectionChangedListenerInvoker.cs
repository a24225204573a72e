/*
 * Bridges the selection-changed listener interface in both directions. Managed calls to
 * OnSelectionChanged reach the Java object through a method ID that is looked up on the object's
 * runtime class and cached per instance. That class is held as a global reference from
 * construction until Dispose. Java calls reach a managed listener through the static n_ callback,
 * whose delegate is created once and then reused.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/SelectionChangedListener", DoNotGenerateAcw=true)]
	internal class ISelectionChangedListenerInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListener {
		/// <summary>
		/// Peer table keyed to the Java listener interface and shared by every instance; handles
		/// are validated against its peer type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SelectionChangedListener", typeof (ISelectionChangedListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class; method lookups depend on it, so
		/// it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static	global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListener? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object lacks the listener interface
		/// throws InvalidCastException naming the object's actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.braroria.SelectionChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting class_ref to zero after deleting it makes a repeated Dispose a no-op for
			// this reference.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	public ISelectionChangedListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a short-lived local reference, so it is promoted to a global
		// reference and the local one is released.
		IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
		this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
	}

		/// <summary>
		/// Cached delegate for the Java-to-managed path; its marshal type takes one object
		/// reference and returns nothing.
		/// </summary>
		static Delegate? cb_onSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_;
#pragma warning disable 0169
		static Delegate GetOnSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_Handler ()
		{
			if (cb_onSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_ == null)
				cb_onSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_);
			return cb_onSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_;
		}

		static void n_OnSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both the listener and the info are looked up with DoNotTransfer, because the handles
			// belong to the Java caller and the wrappers must not release them. The info may come
			// out null.
			global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.SelectionChangedInfo? p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionChangedInfo> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnSelectionChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call, which resolves onSelectionChanged with a signature taking a
		/// SelectionChangedInfo and returning void.
		/// </summary>
		IntPtr id_onSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_;
		public unsafe void OnSelectionChanged (global::DevExpress.Xamarin.Android.Charts.SelectionChangedInfo? p0)
		{
			if (id_onSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_ == IntPtr.Zero)
				id_onSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_ = JNIEnv.GetMethodID (class_ref, "onSelectionChanged", "(Lcom/devexpress/braroria/SelectionChangedInfo;)V");
			JValue* __args = stackalloc JValue [1];
			// A null info is sent as a zero handle, which Java receives as null; otherwise the
			// wrapper's existing handle is passed as the single argument.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_, __args);
		}

	}
}
