/*
 * Wraps a Java enum class whose three constants, Center, Left and Right, are exposed as static
 * properties. Each read fetches the static field over JNI and wraps the returned reference as a
 * managed peer. The shared _members table names the Java class and serves both the field reads and
 * the class handle that the runtime base type asks for.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Binds this managed type to the existing Java class; DoNotGenerateAcw stops a Java callable
	/// wrapper from being created for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/LabelPositionHorizontalAlignment", DoNotGenerateAcw=true)]
	public sealed class LabelPositionHorizontalAlignment : global::Java.Lang.Enum {

		[Register ("Center")]
		public static LabelPositionHorizontalAlignment Center {
			get {
				// The field key is the constant name, a dot and its JNI type signature.
				// TransferLocalRef hands the local reference to the wrapper, which then releases
				// it, so a read leaves no JNI local reference behind.
				return global::Java.Lang.Object.GetObject<LabelPositionHorizontalAlignment> (_members.StaticFields.GetObjectValue ("Center.Lcom/devexpress/braroria/LabelPositionHorizontalAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Left")]
		public static LabelPositionHorizontalAlignment Left {
			get {
				return global::Java.Lang.Object.GetObject<LabelPositionHorizontalAlignment> (_members.StaticFields.GetObjectValue ("Left.Lcom/devexpress/braroria/LabelPositionHorizontalAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Right")]
		public static LabelPositionHorizontalAlignment Right {
			get {
				return global::Java.Lang.Object.GetObject<LabelPositionHorizontalAlignment> (_members.StaticFields.GetObjectValue ("Right.Lcom/devexpress/braroria/LabelPositionHorizontalAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LabelPositionHorizontalAlignment", typeof (LabelPositionHorizontalAlignment));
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

		internal LabelPositionHorizontalAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
