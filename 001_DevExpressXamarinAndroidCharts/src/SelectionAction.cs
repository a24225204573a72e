using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/SelectionAction", DoNotGenerateAcw=true)]
	public sealed class SelectionAction : global::Java.Lang.Enum {

		[Register ("Add")]
		public static SelectionAction Add {
			get {
				return global::Java.Lang.Object.GetObject<SelectionAction> (_members.StaticFields.GetObjectValue ("Add.Lcom/devexpress/braroria/SelectionAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Remove")]
		public static SelectionAction Remove {
			get {
				return global::Java.Lang.Object.GetObject<SelectionAction> (_members.StaticFields.GetObjectValue ("Remove.Lcom/devexpress/braroria/SelectionAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Replace")]
		public static SelectionAction Replace {
			get {
				return global::Java.Lang.Object.GetObject<SelectionAction> (_members.StaticFields.GetObjectValue ("Replace.Lcom/devexpress/braroria/SelectionAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Reset")]
		public static SelectionAction Reset {
			get {
				return global::Java.Lang.Object.GetObject<SelectionAction> (_members.StaticFields.GetObjectValue ("Reset.Lcom/devexpress/braroria/SelectionAction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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

		internal SelectionAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
