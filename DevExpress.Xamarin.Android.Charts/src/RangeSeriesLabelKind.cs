/*
 * Exposes the Java enum used as the kind of a range series label, with four values:
 * HighValueLabel, LowValueLabel, OneLabel and TwoLabels. Each property fetches its Java constant
 * from the matching static field each time it is read. RangeAreaSeriesLabel.Kind and
 * RangeBarSeriesLabel.Kind accept these values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/RangeSeriesLabelKind", DoNotGenerateAcw=true)]
	public sealed class RangeSeriesLabelKind : global::Java.Lang.Enum {

		[Register ("HighValueLabel")]
		public static RangeSeriesLabelKind HighValueLabel {
			get {
				// Reads the static field by its name and signature and wraps the local reference;
				// the field name must match the Java constant exactly.
				return global::Java.Lang.Object.GetObject<RangeSeriesLabelKind> (_members.StaticFields.GetObjectValue ("HighValueLabel.Lcom/devexpress/braroria/RangeSeriesLabelKind;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LowValueLabel")]
		public static RangeSeriesLabelKind LowValueLabel {
			get {
				return global::Java.Lang.Object.GetObject<RangeSeriesLabelKind> (_members.StaticFields.GetObjectValue ("LowValueLabel.Lcom/devexpress/braroria/RangeSeriesLabelKind;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OneLabel")]
		public static RangeSeriesLabelKind OneLabel {
			get {
				// OneLabel and TwoLabels follow the same read-and-wrap path as the two values
				// above.
				return global::Java.Lang.Object.GetObject<RangeSeriesLabelKind> (_members.StaticFields.GetObjectValue ("OneLabel.Lcom/devexpress/braroria/RangeSeriesLabelKind;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TwoLabels")]
		public static RangeSeriesLabelKind TwoLabels {
			get {
				return global::Java.Lang.Object.GetObject<RangeSeriesLabelKind> (_members.StaticFields.GetObjectValue ("TwoLabels.Lcom/devexpress/braroria/RangeSeriesLabelKind;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This table is bound to the Java RangeSeriesLabelKind class and serves the static field
		/// reads above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/RangeSeriesLabelKind", typeof (RangeSeriesLabelKind));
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
		/// The constructor is internal, so the four values above are the only ones managed code can
		/// obtain.
		/// </summary>
		internal RangeSeriesLabelKind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
