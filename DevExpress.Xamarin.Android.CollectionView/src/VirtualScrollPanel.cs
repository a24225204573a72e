/*
 * Binds the Java VirtualScrollPanel, an Android ViewGroup, as a managed peer whose OnLayout hands
 * the layout pass straight to the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia {
	[global::Android.Runtime.Register ("com/devexpress/bravivia/VirtualScrollPanel", DoNotGenerateAcw=true)]
	public class VirtualScrollPanel : global::Android.Views.ViewGroup {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/VirtualScrollPanel", typeof (VirtualScrollPanel));

		internal static IntPtr class_ref {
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

		[Register ("onLayout", "(ZIIII)V", "")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// Packs changed, l, t, r and b on the stack in the order of the (ZIIII)V signature;
			// the buffer is valid only during the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (changed);
			__args [1] = new JniArgumentValue (l);
			__args [2] = new JniArgumentValue (t);
			__args [3] = new JniArgumentValue (r);
			__args [4] = new JniArgumentValue (b);
			// For a managed subclass the runtime makes this a non-virtual call, so base.OnLayout
			// from an override runs the Java layout instead of recursing.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onLayout.(ZIIII)V", this, __args);
		}
	}
}
