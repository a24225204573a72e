/*
 * Mirrors a two-value Java enum whose constants are reached through static getters. Those getters
 * read the Java class's static fields by name and signature. The internal handle-adopting
 * constructor is the only constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisPosition", DoNotGenerateAcw=true)]
	public sealed class AxisPosition : global::Java.Lang.Enum {

		[Register ("Far")]
		public static AxisPosition Far {
			get {
				// The field name and signature text are checked only when the lookup runs, so a
				// mismatch with the Java class shows up at run time, not at compile time.
				return global::Java.Lang.Object.GetObject<AxisPosition> (_members.StaticFields.GetObjectValue ("Far.Lcom/devexpress/braroria/AxisPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Near")]
		public static AxisPosition Near {
			get {
				return global::Java.Lang.Object.GetObject<AxisPosition> (_members.StaticFields.GetObjectValue ("Near.Lcom/devexpress/braroria/AxisPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisPosition", typeof (AxisPosition));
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

		internal AxisPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
