/*
 * Exposes the Java enum DXSwipeGroup and its two constants, Start and End, as managed peers. Each
 * property reads the Java static field through the shared _members cache on every access and wraps
 * the returned local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Swipes {
	[global::Android.Runtime.Register ("com/devexpress/bravivia/swipes/DXSwipeGroup", DoNotGenerateAcw=true)]
	public sealed class DXSwipeGroup : global::Java.Lang.Enum {

		[Register ("Start")]
		public static global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup Start {
			get {
				// The key pairs the field name with its JNI type. TransferLocalRef lets GetObject
				// release the local reference after wrapping it, so repeated reads do not
				// accumulate references.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup> (_members.StaticFields.GetObjectValue ("Start.Lcom/devexpress/bravivia/swipes/DXSwipeGroup;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("End")]
		public static global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup End {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup> (_members.StaticFields.GetObjectValue ("End.Lcom/devexpress/bravivia/swipes/DXSwipeGroup;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only the binding wraps existing constants; Java enum values cannot be
		/// created from managed code.
		/// </summary>
		internal DXSwipeGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/swipes/DXSwipeGroup", typeof (DXSwipeGroup));
	}
}
