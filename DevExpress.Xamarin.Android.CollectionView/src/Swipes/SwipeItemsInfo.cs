/*
 * Binds two native swipe types as managed peers: SwipeItemsInfo, an opaque Java object, and
 * SwipeItemContainerView, an Android ViewGroup. Both use one static member cache per Java class,
 * and the view passes its layout pass to the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Swipes {
	[global::Android.Runtime.Register ("com/devexpress/bravivia/swipes/SwipeItemsInfo", DoNotGenerateAcw=true)]
	public class SwipeItemsInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/swipes/SwipeItemsInfo", typeof (SwipeItemsInfo));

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

		protected SwipeItemsInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/devexpress/bravivia/swipes/SwipeItemContainerView", DoNotGenerateAcw=true)]
	public class SwipeItemContainerView : global::Android.Views.ViewGroup {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/swipes/SwipeItemContainerView", typeof (SwipeItemContainerView));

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

		protected SwipeItemContainerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps this override to Java's onLayout with the signature (ZIIII)V, which takes one
		/// boolean and four ints.
		/// </summary>
		[Register ("onLayout", "(ZIIII)V", "")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// The five arguments live on the stack only for the call; their order must match the
			// signature: changed first, then l, t, r and b.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (changed);
			__args [1] = new JniArgumentValue (l);
			__args [2] = new JniArgumentValue (t);
			__args [3] = new JniArgumentValue (r);
			__args [4] = new JniArgumentValue (b);
			// If this object is a managed subclass, the call goes non-virtually to the Java
			// onLayout, so a subclass calling base.OnLayout reaches the native layout instead of
			// re-entering its own override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onLayout.(ZIIII)V", this, __args);
		}
	}
}
