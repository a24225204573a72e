/*
 * Mirrors a Java enum with the constants Cut and Moving. Each property reads its static field over
 * JNI on every access and wraps the returned reference; the internal constructor keeps outside
 * code from creating values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/BarSeriesLabelBehavior", DoNotGenerateAcw=true)]
	public sealed class BarSeriesLabelBehavior : global::Java.Lang.Enum {

		[Register ("Cut")]
		public static BarSeriesLabelBehavior Cut {
			get {
				// The field key pairs the constant's name with its JNI type; with
				// TransferLocalRef, GetObject takes ownership of the local reference and frees it
				// after wrapping.
				return global::Java.Lang.Object.GetObject<BarSeriesLabelBehavior> (_members.StaticFields.GetObjectValue ("Cut.Lcom/devexpress/braroria/BarSeriesLabelBehavior;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Moving")]
		public static BarSeriesLabelBehavior Moving {
			get {
				return global::Java.Lang.Object.GetObject<BarSeriesLabelBehavior> (_members.StaticFields.GetObjectValue ("Moving.Lcom/devexpress/braroria/BarSeriesLabelBehavior;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static field initializers run before _members is first used, so it is ready even though
		/// it is declared below the properties.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BarSeriesLabelBehavior", typeof (BarSeriesLabelBehavior));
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

		internal BarSeriesLabelBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
