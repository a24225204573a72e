/*
 * Wraps a Java enum of five vertical legend placements: Top, Center and Bottom, plus TopOutside
 * and BottomOutside. Each static property reads its constant from the Java class through the
 * shared _members table and returns a managed wrapper. Legend.VerticalPosition sends that
 * wrapper's handle back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/LegendVerticalPosition", DoNotGenerateAcw=true)]
	public sealed class LegendVerticalPosition : global::Java.Lang.Enum {

		[Register ("Bottom")]
		public static LegendVerticalPosition Bottom {
			get {
				// GetObjectValue returns a local reference; TransferLocalRef makes the wrapper own
				// it and release it once it has been wrapped.
				return global::Java.Lang.Object.GetObject<LegendVerticalPosition> (_members.StaticFields.GetObjectValue ("Bottom.Lcom/devexpress/braroria/LegendVerticalPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BottomOutside")]
		public static LegendVerticalPosition BottomOutside {
			get {
				return global::Java.Lang.Object.GetObject<LegendVerticalPosition> (_members.StaticFields.GetObjectValue ("BottomOutside.Lcom/devexpress/braroria/LegendVerticalPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Center")]
		public static LegendVerticalPosition Center {
			get {
				return global::Java.Lang.Object.GetObject<LegendVerticalPosition> (_members.StaticFields.GetObjectValue ("Center.Lcom/devexpress/braroria/LegendVerticalPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Top")]
		public static LegendVerticalPosition Top {
			get {
				return global::Java.Lang.Object.GetObject<LegendVerticalPosition> (_members.StaticFields.GetObjectValue ("Top.Lcom/devexpress/braroria/LegendVerticalPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TopOutside")]
		public static LegendVerticalPosition TopOutside {
			get {
				return global::Java.Lang.Object.GetObject<LegendVerticalPosition> (_members.StaticFields.GetObjectValue ("TopOutside.Lcom/devexpress/braroria/LegendVerticalPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One table per bound class; class_ref hides the base class's version with new so it
		/// returns this Java class's handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LegendVerticalPosition", typeof (LegendVerticalPosition));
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
		/// Internal, so outside code cannot create a wrapper from an arbitrary handle; instances
		/// come only from the static properties.
		/// </summary>
		internal LegendVerticalPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
