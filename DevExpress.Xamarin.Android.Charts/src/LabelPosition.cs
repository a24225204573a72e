/*
 * Binds a two-constant Java enum for high-value and low-value label placement; each getter reads
 * its Java static field and wraps the result, and no values can be made in managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/LabelPosition", DoNotGenerateAcw=true)]
	public sealed class LabelPosition : global::Java.Lang.Enum {

		[Register ("HighValueLabel")]
		public static LabelPosition HighValueLabel {
			get {
				// The field is found by name plus JNI descriptor, and the wrapper takes over the
				// local reference.
				return global::Java.Lang.Object.GetObject<LabelPosition> (_members.StaticFields.GetObjectValue ("HighValueLabel.Lcom/devexpress/braroria/LabelPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LowValueLabel")]
		public static LabelPosition LowValueLabel {
			get {
				return global::Java.Lang.Object.GetObject<LabelPosition> (_members.StaticFields.GetObjectValue ("LowValueLabel.Lcom/devexpress/braroria/LabelPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lookup cache for this Java enum class, used by both constant getters.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LabelPosition", typeof (LabelPosition));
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
		/// Internal, so managed code reaches only the two registered constants.
		/// </summary>
		internal LabelPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
