/*
 * Wraps an existing Java centre-label object. With no public constructor, it is obtained only from
 * Java or used as the shared base of PieCenterImageLabel and PieCenterTextLabel, both of which
 * PieSeries.CenterLabel accepts.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/PieCenterLabel", DoNotGenerateAcw=true)]
	public class PieCenterLabel : ChartElement {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PieCenterLabel", typeof (PieCenterLabel));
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
		/// Protected, so only subclasses and the binding runtime can build a wrapper around an
		/// existing reference.
		/// </summary>
		protected PieCenterLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
