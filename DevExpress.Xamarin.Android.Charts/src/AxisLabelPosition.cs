/*
 * Mirrors a two-value Java enum. Each static property reads the matching static field of the Java
 * class and returns a managed wrapper for it. The only constructor is internal, so values come
 * from those fields rather than from new instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisLabelPosition", DoNotGenerateAcw=true)]
	public sealed class AxisLabelPosition : global::Java.Lang.Enum {

		[Register ("Inside")]
		public static AxisLabelPosition Inside {
			get {
				// The field id joins the constant name to its JNI type signature. TransferLocalRef
				// hands the returned local reference to the wrapper, so nothing is left here to
				// release.
				return global::Java.Lang.Object.GetObject<AxisLabelPosition> (_members.StaticFields.GetObjectValue ("Inside.Lcom/devexpress/braroria/AxisLabelPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Outside")]
		public static AxisLabelPosition Outside {
			get {
				return global::Java.Lang.Object.GetObject<AxisLabelPosition> (_members.StaticFields.GetObjectValue ("Outside.Lcom/devexpress/braroria/AxisLabelPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisLabelPosition", typeof (AxisLabelPosition));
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

		internal AxisLabelPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
