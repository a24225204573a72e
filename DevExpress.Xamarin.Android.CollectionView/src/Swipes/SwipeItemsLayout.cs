/*
 * Declares the abstract managed side of the Java SwipeItemsLayout. A subclass supplies the
 * orientation, a size for a given frame rectangle, and layout passes in either direction over a
 * viewport.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Swipes {
	[global::Android.Runtime.Register ("com/devexpress/bravivia/swipes/SwipeItemsLayout", DoNotGenerateAcw=true)]
	public abstract class SwipeItemsLayout : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/swipes/SwipeItemsLayout", typeof (SwipeItemsLayout));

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

		protected SwipeItemsLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each Register attribute ties a member to a Java method name and JNI signature; here
		/// isVertical returns a boolean.
		/// </summary>
		public abstract bool IsVertical {
			[Register ("isVertical", "()Z", "")]
			get;
		}

		[Register ("getSize", "(Landroid/graphics/Rect;)I", "")]
		protected abstract int GetSize (global::Android.Graphics.Rect frame);

		/// <summary>
		/// Both layout methods take the viewport Rect and return nothing.
		/// </summary>
		[Register ("layoutFromEndToStart", "(Landroid/graphics/Rect;)V", "")]
		protected abstract void LayoutFromEndToStart (global::Android.Graphics.Rect viewPort);

		[Register ("layoutFromStartToEnd", "(Landroid/graphics/Rect;)V", "")]
		protected abstract void LayoutFromStartToEnd (global::Android.Graphics.Rect viewPort);
	}
}
