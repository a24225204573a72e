/*
 * Exposes the three constants of the Java show-mode enum as static properties, the values accepted
 * by HintBase.ShowMode. Each getter reads the Java static field anew and wraps it, so no constant
 * is cached in managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/HintShowMode", DoNotGenerateAcw=true)]
	public sealed class HintShowMode : global::Java.Lang.Enum {

		[Register ("Default")]
		public static HintShowMode Default {
			get {
				// The field is looked up by its name and JNI descriptor; TransferLocalRef passes
				// the local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<HintShowMode> (_members.StaticFields.GetObjectValue ("Default.Lcom/devexpress/braroria/HintShowMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OnLongPress")]
		public static HintShowMode OnLongPress {
			get {
				return global::Java.Lang.Object.GetObject<HintShowMode> (_members.StaticFields.GetObjectValue ("OnLongPress.Lcom/devexpress/braroria/HintShowMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OnTap")]
		public static HintShowMode OnTap {
			get {
				return global::Java.Lang.Object.GetObject<HintShowMode> (_members.StaticFields.GetObjectValue ("OnTap.Lcom/devexpress/braroria/HintShowMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared lookup cache for this Java enum class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/HintShowMode", typeof (HintShowMode));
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
		/// Internal, so new values cannot be created from managed code; only the three constants
		/// are reachable.
		/// </summary>
		internal HintShowMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
