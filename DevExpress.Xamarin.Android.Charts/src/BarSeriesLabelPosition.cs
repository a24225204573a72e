/*
 * Mirrors a Java enum for bar label placement with four constants: Center, InsideBottom, InsideTop
 * and Outside. Each getter fetches its static field through JNI on every read rather than caching,
 * and hands the local reference to GetObject to wrap. Values go to BarSeriesLabel.Position.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/BarSeriesLabelPosition", DoNotGenerateAcw=true)]
	public sealed class BarSeriesLabelPosition : global::Java.Lang.Enum {

		[Register ("Center")]
		public static BarSeriesLabelPosition Center {
			get {
				// The key is the field name plus its JNI type descriptor; both must match the Java
				// class for the static field lookup to succeed.
				return global::Java.Lang.Object.GetObject<BarSeriesLabelPosition> (_members.StaticFields.GetObjectValue ("Center.Lcom/devexpress/braroria/BarSeriesLabelPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("InsideBottom")]
		public static BarSeriesLabelPosition InsideBottom {
			get {
				return global::Java.Lang.Object.GetObject<BarSeriesLabelPosition> (_members.StaticFields.GetObjectValue ("InsideBottom.Lcom/devexpress/braroria/BarSeriesLabelPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("InsideTop")]
		public static BarSeriesLabelPosition InsideTop {
			get {
				return global::Java.Lang.Object.GetObject<BarSeriesLabelPosition> (_members.StaticFields.GetObjectValue ("InsideTop.Lcom/devexpress/braroria/BarSeriesLabelPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Outside")]
		public static BarSeriesLabelPosition Outside {
			get {
				return global::Java.Lang.Object.GetObject<BarSeriesLabelPosition> (_members.StaticFields.GetObjectValue ("Outside.Lcom/devexpress/braroria/BarSeriesLabelPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared by all four getters for their static field reads.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BarSeriesLabelPosition", typeof (BarSeriesLabelPosition));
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
		/// Internal, so only the binding layer and runtime create wrappers for these constants.
		/// </summary>
		internal BarSeriesLabelPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
