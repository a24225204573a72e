/*
 * Mirrors a Java enum with two constants, Explode and Hatch. Each is read from its Java static
 * field on every access and returned as a managed wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/SelectionBehavior", DoNotGenerateAcw=true)]
	public sealed class SelectionBehavior : global::Java.Lang.Enum {

		[Register ("Explode")]
		public static SelectionBehavior Explode {
			get {
				// GetObject takes ownership of the local reference that GetObjectValue returns.
				// The key must match the Java field's name and type exactly.
				return global::Java.Lang.Object.GetObject<SelectionBehavior> (_members.StaticFields.GetObjectValue ("Explode.Lcom/devexpress/braroria/SelectionBehavior;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Hatch")]
		public static SelectionBehavior Hatch {
			get {
				return global::Java.Lang.Object.GetObject<SelectionBehavior> (_members.StaticFields.GetObjectValue ("Hatch.Lcom/devexpress/braroria/SelectionBehavior;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SelectionBehavior", typeof (SelectionBehavior));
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
		/// Used when the runtime wraps an existing Java value.
		/// </summary>
		internal SelectionBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
