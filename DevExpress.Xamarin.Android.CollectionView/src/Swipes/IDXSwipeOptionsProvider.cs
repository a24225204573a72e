/*
 * Lets managed code read a Java swipe-options object's single boolean property,
 * IsHorizontalListView, and lets Java read it from a managed implementation. The invoker keeps a
 * global reference to the wrapped object's class, looks up the method ID on the first read and
 * reads the primitive result with CallBooleanMethod. Calls from Java enter through the static
 * n_IsHorizontalListView, whose delegate GetIsHorizontalListViewHandler builds once.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Swipes
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.bravivia.swipes']/interface[@name='DXSwipeOptionsProvider']"
	[Register ("com/devexpress/bravivia/swipes/DXSwipeOptionsProvider", DoNotGenerateAcw=true)]
	public partial interface IDXSwipeOptionsProvider : IJavaObject, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.swipes']/interface[@name='DXSwipeOptionsProvider']/method[@name='isHorizontalListView' and count(parameter)=0]"
		[Register ("isHorizontalListView", "()Z", "GetIsHorizontalListViewHandler:Com.Devexpress.Bravivia.Swipes.IDXSwipeOptionsProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		bool IsHorizontalListView { get; }

	}

	/// <summary>
	/// Wraps a Java object that implements the interface and owns a global reference to its class
	/// until Dispose.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/bravivia/swipes/DXSwipeOptionsProvider", DoNotGenerateAcw=true)]
	internal class IDXSwipeOptionsProviderInvoker : global::Java.Lang.Object, IDXSwipeOptionsProvider {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/swipes/DXSwipeOptionsProvider", typeof (IDXSwipeOptionsProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Runtime class of the wrapped object; the property's method lookup depends on it being
		/// set.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IDXSwipeOptionsProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDXSwipeOptionsProvider> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object does not implement the Java interface, throwing
		/// InvalidCastException before the base constructor takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.bravivia.swipes.DXSwipeOptionsProvider"));
			return handle;
		}

		/// <summary>
		/// Zeroes class_ref after deleting it so that repeated disposal does not delete the
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass is promoted to a global one for class_ref
		/// and then freed at once, since the property needs it on later calls.
		/// </summary>
		public IDXSwipeOptionsProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isHorizontalListView;
#pragma warning disable 0169
		static Delegate GetIsHorizontalListViewHandler ()
		{
			if (cb_isHorizontalListView == null)
				cb_isHorizontalListView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHorizontalListView);
			return cb_isHorizontalListView;
		}

		/// <summary>
		/// The Java signature "()Z" returns a primitive boolean, so the managed value goes back
		/// directly with no handle to create or release.
		/// </summary>
		static bool n_IsHorizontalListView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Swipes.IDXSwipeOptionsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsHorizontalListView;
		}
#pragma warning restore 0169

		IntPtr id_isHorizontalListView;
		/// <summary>
		/// Takes no arguments, so no JValue array is built, and the primitive result leaves no
		/// reference to release; the method ID is looked up only on the first read per wrapper.
		/// </summary>
		public unsafe bool IsHorizontalListView {
			get {
				if (id_isHorizontalListView == IntPtr.Zero)
					id_isHorizontalListView = JNIEnv.GetMethodID (class_ref, "isHorizontalListView", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isHorizontalListView);
			}
		}

	}
}
