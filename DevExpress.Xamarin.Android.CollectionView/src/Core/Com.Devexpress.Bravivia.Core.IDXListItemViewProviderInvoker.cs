/*
 * Lets managed code call a Java object that implements the list item view provider interface, and
 * lets Java call managed implementations of that interface. The constructor checks the handle and
 * keeps a global reference to the object's own runtime class. Each outgoing call resolves its JNI
 * method ID against that class on first use and caches it in an instance field. It then packs the
 * arguments into a stack-allocated JValue array and invokes through JNIEnv. Incoming n_ methods
 * turn the native this handle back into the managed interface and forward the call. Dispose
 * releases the class reference.
 */
using System;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Core {

	/// <summary>
	/// Binds this class to the existing Java interface type instead of giving it a Java class of
	/// its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/bravivia/core/DXListItemViewProvider", DoNotGenerateAcw=true)]
	internal class IDXListItemViewProviderInvoker : global::Java.Lang.Object, global::Com.Devexpress.Bravivia.Core.IDXListItemViewProvider {
		/// <summary>
		/// Class handle of the Java interface itself, taken from _members; Validate uses it only
		/// for the instance-of test.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not to the
		/// interface. Method IDs are looked up against it. This instance owns it, and Dispose
		/// deletes it.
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
		/// Returns the managed wrapper for the handle; transfer says whether the caller's JNI
		/// reference is handed over or only borrowed.
		/// </summary>
		public static new global::Com.Devexpress.Bravivia.Core.IDXListItemViewProvider GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IDXListItemViewProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface throws InvalidCastException before any wrapper state exists. The
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.bravivia.core.DXListItemViewProvider"));
			return handle;
		}

		/// <summary>
		/// Deleting the reference and then zeroing the field makes a second Dispose skip the delete
		/// instead of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// A handle that fails Validate never reaches the base constructor, so no class reference
		/// is taken for it.
		/// </summary>
		public IDXListItemViewProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame.
			// It is promoted to a global one so cached lookups work on later calls, and the local
			// one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public unsafe int ItemCount {
			get {
				if (id_getItemCount == IntPtr.Zero)
					id_getItemCount = JNIEnv.GetMethodID (class_ref, "getItemCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getItemCount);
			}
		}

		/// <summary>
		/// Delegate for the native getItemCount callback, created once and shared by all instances.
		/// </summary>
		static Delegate cb_getItemCount;
#pragma warning disable 0169
		static Delegate GetGetItemCountHandler ()
		{
			if (cb_getItemCount == null)
				cb_getItemCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetItemCount);
			return cb_getItemCount;
		}

		/// <summary>
		/// Java calls this with its own frame's reference to the object. DoNotTransfer leaves that
		/// reference with Java, and the value comes from the managed ItemCount.
		/// </summary>
		static int n_GetItemCount (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ItemCount;
		}
#pragma warning restore 0169

		IntPtr id_getItemCount;

		/// <summary>
		/// Calls Java checkView(View, int) and returns its boolean result. Arguments are packed in
		/// the same order as the signature.
		/// </summary>
		public unsafe bool CheckView (global::Android.Views.View p0, int p1)
		{
			if (id_checkView_Landroid_view_View_I == IntPtr.Zero)
				id_checkView_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "checkView", "(Landroid/view/View;I)Z");
			// The argument block lives on this call's stack and is gone once the method returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_checkView_Landroid_view_View_I, __args);
			return __ret;
		}

		static Delegate cb_checkView_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetCheckView_Landroid_view_View_IHandler ()
		{
			if (cb_checkView_Landroid_view_View_I == null)
				cb_checkView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_CheckView_Landroid_view_View_I);
			return cb_checkView_Landroid_view_View_I;
		}

		/// <summary>
		/// Both incoming handles belong to the Java caller, so neither the listener nor the view
		/// wrapper takes ownership of them.
		/// </summary>
		static bool n_CheckView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Devexpress.Bravivia.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CheckView (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_checkView_Landroid_view_View_I;

		/// <summary>
		/// Calls Java getViewByIndex(int) and wraps the returned object as a View.
		/// </summary>
		public unsafe global::Android.Views.View GetViewByIndex (int p0)
		{
			if (id_getViewByIndex_I == IntPtr.Zero)
				id_getViewByIndex_I = JNIEnv.GetMethodID (class_ref, "getViewByIndex", "(I)Landroid/view/View;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallObjectMethod returns a new local reference; TransferLocalRef hands it to the
			// wrapper, which frees it.
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getViewByIndex_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getViewByIndex_I;
#pragma warning disable 0169
		static Delegate GetGetViewByIndex_IHandler ()
		{
			if (cb_getViewByIndex_I == null)
				cb_getViewByIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetViewByIndex_I);
			return cb_getViewByIndex_I;
		}

		/// <summary>
		/// Managed result goes back to Java as a new local reference made by ToLocalJniHandle,
		/// which the Java caller receives as the method's return value.
		/// </summary>
		static IntPtr n_GetViewByIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Devexpress.Bravivia.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetViewByIndex (p0));
		}
#pragma warning restore 0169

		IntPtr id_getViewByIndex_I;

		/// <summary>
		/// Calls Java getViewTypeByIndex(int) and returns its int unchanged.
		/// </summary>
		public unsafe int GetViewTypeByIndex (int p0)
		{
			if (id_getViewTypeByIndex_I == IntPtr.Zero)
				id_getViewTypeByIndex_I = JNIEnv.GetMethodID (class_ref, "getViewTypeByIndex", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret = JNIEnv.CallIntMethod (Handle, id_getViewTypeByIndex_I, __args);
			return __ret;
		}

		static Delegate cb_getViewTypeByIndex_I;
#pragma warning disable 0169
		static Delegate GetGetViewTypeByIndex_IHandler ()
		{
			if (cb_getViewTypeByIndex_I == null)
				cb_getViewTypeByIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetViewTypeByIndex_I);
			return cb_getViewTypeByIndex_I;
		}

		static int n_GetViewTypeByIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Devexpress.Bravivia.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetViewTypeByIndex (p0);
		}
#pragma warning restore 0169

		IntPtr id_getViewTypeByIndex_I;

		/// <summary>
		/// Calls Java recycleView(View, int, int); arguments go in signature order: view, then the
		/// two ints as given.
		/// </summary>
		public unsafe void RecycleView (global::Android.Views.View p0, int p1, int p2)
		{
			if (id_recycleView_Landroid_view_View_II == IntPtr.Zero)
				id_recycleView_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "recycleView", "(Landroid/view/View;II)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_recycleView_Landroid_view_View_II, __args);
		}

		static Delegate cb_recycleView_Landroid_view_View_II;
#pragma warning disable 0169
		static Delegate GetRecycleView_Landroid_view_View_IIHandler ()
		{
			if (cb_recycleView_Landroid_view_View_II == null)
				cb_recycleView_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_RecycleView_Landroid_view_View_II);
			return cb_recycleView_Landroid_view_View_II;
		}

		/// <summary>
		/// Forwards a Java recycleView call to the managed implementation, borrowing both the
		/// listener and view references from the caller.
		/// </summary>
		static void n_RecycleView_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Devexpress.Bravivia.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecycleView (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_recycleView_Landroid_view_View_II;

		/// <summary>
		/// Calls Java updateView(View, int) with no result.
		/// </summary>
		public unsafe void UpdateView (global::Android.Views.View p0, int p1)
		{
			if (id_updateView_Landroid_view_View_I == IntPtr.Zero)
				id_updateView_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "updateView", "(Landroid/view/View;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_updateView_Landroid_view_View_I, __args);
		}

		static Delegate cb_updateView_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetUpdateView_Landroid_view_View_IHandler ()
		{
			if (cb_updateView_Landroid_view_View_I == null)
				cb_updateView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_UpdateView_Landroid_view_View_I);
			return cb_updateView_Landroid_view_View_I;
		}

		/// <summary>
		/// Forwards a Java updateView call to the managed implementation without taking ownership
		/// of either handle.
		/// </summary>
		static void n_UpdateView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Devexpress.Bravivia.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateView (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_updateView_Landroid_view_View_I;
		/// <summary>
		/// Pairs the Java interface name with this type; JniPeerMembers, ThresholdType and
		/// java_class_ref all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/core/DXListItemViewProvider", typeof (IDXListItemViewProviderInvoker));
	}
}
