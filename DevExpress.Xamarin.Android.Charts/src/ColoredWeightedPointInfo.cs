/*
 * Wraps an existing Java point-info object so managed code can read its weight percentage. It has
 * no public constructor, so instances only come from wrapping a Java reference, and every read
 * crosses JNI through the cached peer members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/ColoredWeightedPointInfo", DoNotGenerateAcw=true)]
	public class ColoredWeightedPointInfo : ColoredPointInfo {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ColoredWeightedPointInfo", typeof (ColoredWeightedPointInfo));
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

		protected ColoredWeightedPointInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe double WeightPercent {
			[Register ("getWeightPercent", "()D", "")]
			get {
				const string __id = "getWeightPercent.()D";
				// Calls the Java getter with no arguments on every read; the managed side keeps no
				// copy of the value.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}
	}
}
