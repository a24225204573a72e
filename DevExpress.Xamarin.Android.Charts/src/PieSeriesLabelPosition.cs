/*
 * Exposes two constants of a Java enum as managed wrappers. Each static getter reads the named
 * Java static field and wraps the reference it gets back. The constructor is internal and the
 * class is sealed, so wrappers come only from these lookups and from the runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/PieSeriesLabelPosition", DoNotGenerateAcw=true)]
	public sealed class PieSeriesLabelPosition : global::Java.Lang.Enum {

		[Register ("Inside")]
		public static PieSeriesLabelPosition Inside {
			get {
				// Each read queries the Java field again; TransferLocalRef gives the returned
				// local reference to the wrapper, so nothing is left to free here.
				return global::Java.Lang.Object.GetObject<PieSeriesLabelPosition> (_members.StaticFields.GetObjectValue ("Inside.Lcom/devexpress/braroria/PieSeriesLabelPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TwoColumns")]
		public static PieSeriesLabelPosition TwoColumns {
			get {
				return global::Java.Lang.Object.GetObject<PieSeriesLabelPosition> (_members.StaticFields.GetObjectValue ("TwoColumns.Lcom/devexpress/braroria/PieSeriesLabelPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Both getters use this table to resolve their static fields by name and type signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PieSeriesLabelPosition", typeof (PieSeriesLabelPosition));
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

		internal PieSeriesLabelPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
