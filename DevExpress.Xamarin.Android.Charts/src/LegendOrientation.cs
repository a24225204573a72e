/*
 * Wraps a Java enum with LeftToRight and TopToBottom constants, which Legend.Orientation accepts;
 * each property fetches its constant over JNI when it is accessed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/LegendOrientation", DoNotGenerateAcw=true)]
	public sealed class LegendOrientation : global::Java.Lang.Enum {

		[Register ("LeftToRight")]
		public static LegendOrientation LeftToRight {
			get {
				// The key is the constant name joined by a dot to its JNI field signature, the
				// form StaticFields.GetObjectValue takes to find the field.
				return global::Java.Lang.Object.GetObject<LegendOrientation> (_members.StaticFields.GetObjectValue ("LeftToRight.Lcom/devexpress/braroria/LegendOrientation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TopToBottom")]
		public static LegendOrientation TopToBottom {
			get {
				return global::Java.Lang.Object.GetObject<LegendOrientation> (_members.StaticFields.GetObjectValue ("TopToBottom.Lcom/devexpress/braroria/LegendOrientation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LegendOrientation", typeof (LegendOrientation));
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
		/// This is the runtime's entry point for wrapping a Java reference to one of these
		/// constants.
		/// </summary>
		internal LegendOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
