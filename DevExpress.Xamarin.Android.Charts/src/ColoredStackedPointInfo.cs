using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/ColoredStackedPointInfo", DoNotGenerateAcw=true)]
	public class ColoredStackedPointInfo : ColoredPointInfo {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ColoredStackedPointInfo", typeof (ColoredStackedPointInfo));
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

		protected ColoredStackedPointInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe double StackedValue {
			[Register ("getStackedValue", "()D", "")]
			get {
				const string __id = "getStackedValue.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Returns the double as Java computes it. Whether the scale is 0–100 or 0–1 is not fixed
		/// by this wrapper.
		/// </summary>
		public virtual unsafe double ValueInPercent {
			[Register ("getValueInPercent", "()D", "")]
			get {
				const string __id = "getValueInPercent.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}
	}
}
