/*
 * Base wrapper for the axis display position types; it has no settable members and only adopts
 * existing Java handles. Its subclasses add constructors and position settings, and
 * AxisBase.DisplayPosition accepts any of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisDisplayPositionBase", DoNotGenerateAcw=true)]
	public class AxisDisplayPositionBase : ChartElement {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisDisplayPositionBase", typeof (AxisDisplayPositionBase));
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
		/// No public constructor exists here, so a base-typed position is either a subclass
		/// instance or an existing Java object wrapped by handle.
		/// </summary>
		protected AxisDisplayPositionBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
