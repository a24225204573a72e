/*
 * Mirrors a Java enum with three constants, each exposed as a static property that reads the
 * matching static field of the Java class through the shared peer-member table. Each read fetches
 * the field again and wraps the returned reference, taking over its local reference. The
 * constructor is internal, so C# callers obtain values only through these properties and pass them
 * to PieCenterImageLabel.ScaleType.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/PieCenterImageLabelScaleType", DoNotGenerateAcw=true)]
	public sealed class PieCenterImageLabelScaleType : global::Java.Lang.Enum {

		[Register ("Center")]
		public static PieCenterImageLabelScaleType Center {
			get {
				// The field key joins the field name with the enum's type signature; it must match
				// the Java field exactly for the static lookup to succeed.
				return global::Java.Lang.Object.GetObject<PieCenterImageLabelScaleType> (_members.StaticFields.GetObjectValue ("Center.Lcom/devexpress/braroria/PieCenterImageLabelScaleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CenterCrop")]
		public static PieCenterImageLabelScaleType CenterCrop {
			get {
				return global::Java.Lang.Object.GetObject<PieCenterImageLabelScaleType> (_members.StaticFields.GetObjectValue ("CenterCrop.Lcom/devexpress/braroria/PieCenterImageLabelScaleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CenterInside")]
		public static PieCenterImageLabelScaleType CenterInside {
			get {
				return global::Java.Lang.Object.GetObject<PieCenterImageLabelScaleType> (_members.StaticFields.GetObjectValue ("CenterInside.Lcom/devexpress/braroria/PieCenterImageLabelScaleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PieCenterImageLabelScaleType", typeof (PieCenterImageLabelScaleType));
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

		internal PieCenterImageLabelScaleType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
