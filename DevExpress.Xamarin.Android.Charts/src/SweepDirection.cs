/*
 * Exposes the two values of a Java enum, Clockwise and Counterclockwise, as static properties.
 * Each read fetches the Java static field over JNI and maps it to a managed wrapper; the result is
 * not cached in this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/SweepDirection", DoNotGenerateAcw=true)]
	public sealed class SweepDirection : global::Java.Lang.Enum {

		[Register ("Clockwise")]
		public static SweepDirection Clockwise {
			get {
				// GetObjectValue looks up the static field by its name and type signature.
				// TransferLocalRef hands the returned local reference over to GetObject, which
				// builds or reuses the wrapper.
				return global::Java.Lang.Object.GetObject<SweepDirection> (_members.StaticFields.GetObjectValue ("Clockwise.Lcom/devexpress/braroria/SweepDirection;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Counterclockwise")]
		public static SweepDirection Counterclockwise {
			get {
				return global::Java.Lang.Object.GetObject<SweepDirection> (_members.StaticFields.GetObjectValue ("Counterclockwise.Lcom/devexpress/braroria/SweepDirection;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is a static readonly field, so it is initialised before any static member runs,
		/// even though it appears after the properties that use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SweepDirection", typeof (SweepDirection));
		internal static new IntPtr class_ref {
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
		/// The constructor is internal and only wraps existing handles, so managed code gets enum
		/// values only through the static properties.
		/// </summary>
		internal SweepDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
