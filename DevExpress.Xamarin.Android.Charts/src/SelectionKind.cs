/*
 * Mirrors a Java enum with two constants, Point and Series, each read from the Java class's static
 * fields on every access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/SelectionKind", DoNotGenerateAcw=true)]
	public sealed class SelectionKind : global::Java.Lang.Enum {

		[Register ("Point")]
		public static SelectionKind Point {
			get {
				return global::Java.Lang.Object.GetObject<SelectionKind> (_members.StaticFields.GetObjectValue ("Point.Lcom/devexpress/braroria/SelectionKind;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Series")]
		public static SelectionKind Series {
			get {
				// Each access performs a JNI static field read. Hold the result in a local
				// variable when it is used repeatedly.
				return global::Java.Lang.Object.GetObject<SelectionKind> (_members.StaticFields.GetObjectValue ("Series.Lcom/devexpress/braroria/SelectionKind;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SelectionKind", typeof (SelectionKind));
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
		/// Used when the runtime wraps an existing Java value.
		/// </summary>
		internal SelectionKind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
