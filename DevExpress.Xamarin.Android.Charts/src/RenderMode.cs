/*
 * Mirrors a Java enum that has one constant, Texture, read from the Java class's static field each
 * time the property is read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/RenderMode", DoNotGenerateAcw=true)]
	public sealed class RenderMode : global::Java.Lang.Enum {

		[Register ("Texture")]
		public static RenderMode Texture {
			get {
				// TransferLocalRef hands the field's local reference to GetObject, which returns
				// the managed wrapper and releases that reference.
				return global::Java.Lang.Object.GetObject<RenderMode> (_members.StaticFields.GetObjectValue ("Texture.Lcom/devexpress/braroria/RenderMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/RenderMode", typeof (RenderMode));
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
		/// Internal, so instances come from the runtime wrapping Java values, not from user code.
		/// </summary>
		internal RenderMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
