/*
 * Gives C# a managed type for a Java size object; it has no public constructor and no members of
 * its own, so it can only wrap a Java instance obtained elsewhere.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Core {
	[global::Android.Runtime.Register ("com/devexpress/bravivia/core/DXSize", DoNotGenerateAcw=true)]
	public class DXSize : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/core/DXSize", typeof (DXSize));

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

		/// <summary>
		/// The only constructor wraps an existing reference, with transfer deciding whether the
		/// peer takes ownership.
		/// </summary>
		protected DXSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
