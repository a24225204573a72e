/*
 * Wraps a Java enum with two constants, EachPoint and Series, read from the Java class's static
 * fields whenever a property is accessed. LineSeries.LegendItemsBehavior hands the chosen
 * wrapper's handle back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/LegendItemsBehavior", DoNotGenerateAcw=true)]
	public sealed class LegendItemsBehavior : global::Java.Lang.Enum {

		[Register ("EachPoint")]
		public static LegendItemsBehavior EachPoint {
			get {
				return global::Java.Lang.Object.GetObject<LegendItemsBehavior> (_members.StaticFields.GetObjectValue ("EachPoint.Lcom/devexpress/braroria/LegendItemsBehavior;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Series")]
		public static LegendItemsBehavior Series {
			get {
				return global::Java.Lang.Object.GetObject<LegendItemsBehavior> (_members.StaticFields.GetObjectValue ("Series.Lcom/devexpress/braroria/LegendItemsBehavior;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LegendItemsBehavior", typeof (LegendItemsBehavior));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this exact Java class and managed type to the
		/// base Java.Lang.Object, which uses them to tell the bound type apart from types derived
		/// from it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal LegendItemsBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
