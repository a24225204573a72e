/*
 * Wraps a Java chart range element, exposing calls that reset its range and its visual range and a
 * setter for its side margin. It has no public constructor, so managed code gets instances by
 * wrapping existing Java objects through the handle constructor or through subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/RangeBase", DoNotGenerateAcw=true)]
	public class RangeBase : ChartElement {
		/// <summary>
		/// Resolves resetRange, resetVisualRange and setSideMargin on the Java RangeBase class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/RangeBase", typeof (RangeBase));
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
		/// The only constructor, which wraps an existing Java object.
		/// </summary>
		protected RangeBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("resetRange", "()V", "")]
		public virtual unsafe void ResetRange ()
		{
			// resetRange takes no arguments, so null is passed in place of an argument array.
			const string __id = "resetRange.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Register ("resetVisualRange", "()V", "")]
		public virtual unsafe void ResetVisualRange ()
		{
			// resetVisualRange is a separate Java call from resetRange; calling one does not call
			// the other.
			const string __id = "resetVisualRange.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		public virtual unsafe double SideMargin {
			[Register ("setSideMargin", "(D)V", "")]
			set {
				// The double goes in a single stack-allocated slot to setSideMargin; it is not
				// checked here, so any value, negative ones included, is forwarded.
				const string __id = "setSideMargin.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
