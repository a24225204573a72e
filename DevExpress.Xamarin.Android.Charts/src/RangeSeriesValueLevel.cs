/*
 * Exposes the Java enum with High and Low values as a sealed managed class. Each value is read
 * from the matching Java static field when its property is accessed.
 * RangeValueBandPointColorizer.ValueLevel takes one of these values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/RangeSeriesValueLevel", DoNotGenerateAcw=true)]
	public sealed class RangeSeriesValueLevel : global::Java.Lang.Enum {

		[Register ("High")]
		public static RangeSeriesValueLevel High {
			get {
				// Each read makes a JNI static field access and wraps the returned local
				// reference; High and Low work the same way.
				return global::Java.Lang.Object.GetObject<RangeSeriesValueLevel> (_members.StaticFields.GetObjectValue ("High.Lcom/devexpress/braroria/RangeSeriesValueLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Low")]
		public static RangeSeriesValueLevel Low {
			get {
				return global::Java.Lang.Object.GetObject<RangeSeriesValueLevel> (_members.StaticFields.GetObjectValue ("Low.Lcom/devexpress/braroria/RangeSeriesValueLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The static field reads above resolve through this table, which is bound to the Java
		/// RangeSeriesValueLevel class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/RangeSeriesValueLevel", typeof (RangeSeriesValueLevel));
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
		/// The constructor is internal, so High and Low are the only instances managed code can
		/// obtain.
		/// </summary>
		internal RangeSeriesValueLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
