/*
 * Mirrors a Java enum for which no constants are exposed here. Instances reach managed code by
 * wrapping Java values, such as the one SelectionChangedInfo.Action returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/SelectionAction", DoNotGenerateAcw=true)]
	public sealed class SelectionAction : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SelectionAction", typeof (SelectionAction));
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
		/// Used when the runtime wraps an existing Java enum value. Being internal, it cannot be
		/// called from outside this assembly.
		/// </summary>
		internal SelectionAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
