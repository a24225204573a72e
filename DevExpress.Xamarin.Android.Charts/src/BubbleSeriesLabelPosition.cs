/*
 * Exposes the two label positions of a Java enum class to C# as a wrapper over Java.Lang.Enum.
 * Each static property reads the matching static field of the Java class through the shared
 * JniPeerMembers and wraps the reference it gets back. Instances come only from Java, because the
 * one constructor is internal and takes an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/BubbleSeriesLabelPosition", DoNotGenerateAcw=true)]
	public sealed class BubbleSeriesLabelPosition : global::Java.Lang.Enum {

		[Register ("Center")]
		public static BubbleSeriesLabelPosition Center {
			get {
				// Each read fetches the field again over JNI, looked up by its name and type
				// signature. TransferLocalRef hands the local reference to the wrapper, which then
				// releases it.
				return global::Java.Lang.Object.GetObject<BubbleSeriesLabelPosition> (_members.StaticFields.GetObjectValue ("Center.Lcom/devexpress/braroria/BubbleSeriesLabelPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Outside")]
		public static BubbleSeriesLabelPosition Outside {
			get {
				return global::Java.Lang.Object.GetObject<BubbleSeriesLabelPosition> (_members.StaticFields.GetObjectValue ("Outside.Lcom/devexpress/braroria/BubbleSeriesLabelPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BubbleSeriesLabelPosition", typeof (BubbleSeriesLabelPosition));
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

		internal BubbleSeriesLabelPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
