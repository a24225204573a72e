using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia {
	[global::Android.Runtime.Register ("com/devexpress/bravivia/VirtualScrollPanel", DoNotGenerateAcw=true)]
	public class VirtualScrollPanel : global::Android.Views.ViewGroup {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/VirtualScrollPanel", typeof (VirtualScrollPanel));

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

		protected VirtualScrollPanel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
