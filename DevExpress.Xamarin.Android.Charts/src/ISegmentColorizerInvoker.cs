/*
 * Wraps a Java object that implements the segment colorizer interface. It checks the handle on
 * construction, pins the object's runtime class with a global reference, and frees that reference
 * on Dispose; it defines no calls of its own.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/SegmentColorizer", DoNotGenerateAcw=true)]
	internal class ISegmentColorizerInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Charts.ISegmentColorizer {
		/// <summary>
		/// Peer table for the Java interface, shared across instances and used as the type each
		/// incoming handle must match.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SegmentColorizer", typeof (ISegmentColorizerInvoker));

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
			// Exposes the class captured at construction, which is zero after Dispose.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static	global::DevExpress.Xamarin.Android.Charts.ISegmentColorizer? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ISegmentColorizer> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base-constructor argument, so a mismatched handle throws
		/// InvalidCastException with its actual class name before the wrapper is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.braroria.SegmentColorizer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reset to zero guards against deleting the same global reference on a second
			// Dispose.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	public ISegmentColorizerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The class comes back as a local reference; it is turned into a global one for later use
		// and the local one is freed immediately.
		IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
		this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
	}

	}
}
