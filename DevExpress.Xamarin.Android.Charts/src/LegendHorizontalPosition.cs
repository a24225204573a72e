/*
 * Wraps a Java enum of five horizontal legend placements: Left, Center and Right, plus LeftOutside
 * and RightOutside. Each static property reads the named constant from the Java class over JNI on
 * every access and returns its managed wrapper. Legend.HorizontalPosition later passes that
 * wrapper's handle back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/LegendHorizontalPosition", DoNotGenerateAcw=true)]
	public sealed class LegendHorizontalPosition : global::Java.Lang.Enum {

		[Register ("Center")]
		public static LegendHorizontalPosition Center {
			get {
				// Each access makes a static field lookup and a wrapper lookup, so code that uses
				// the value repeatedly can keep it in a local.
				return global::Java.Lang.Object.GetObject<LegendHorizontalPosition> (_members.StaticFields.GetObjectValue ("Center.Lcom/devexpress/braroria/LegendHorizontalPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Left")]
		public static LegendHorizontalPosition Left {
			get {
				return global::Java.Lang.Object.GetObject<LegendHorizontalPosition> (_members.StaticFields.GetObjectValue ("Left.Lcom/devexpress/braroria/LegendHorizontalPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LeftOutside")]
		public static LegendHorizontalPosition LeftOutside {
			get {
				return global::Java.Lang.Object.GetObject<LegendHorizontalPosition> (_members.StaticFields.GetObjectValue ("LeftOutside.Lcom/devexpress/braroria/LegendHorizontalPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Right")]
		public static LegendHorizontalPosition Right {
			get {
				return global::Java.Lang.Object.GetObject<LegendHorizontalPosition> (_members.StaticFields.GetObjectValue ("Right.Lcom/devexpress/braroria/LegendHorizontalPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RightOutside")]
		public static LegendHorizontalPosition RightOutside {
			get {
				return global::Java.Lang.Object.GetObject<LegendHorizontalPosition> (_members.StaticFields.GetObjectValue ("RightOutside.Lcom/devexpress/braroria/LegendHorizontalPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Keyed by the Java class's JNI name; the static field reads and the class handle lookups
		/// all resolve through this object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LegendHorizontalPosition", typeof (LegendHorizontalPosition));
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
		/// Internal, so callers get instances only through the static properties or through the
		/// runtime wrapping a returned Java reference.
		/// </summary>
		internal LegendHorizontalPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
