/*
 * Exposes the two constants of a Java enum, Far and Near, as static properties. The class is
 * sealed and its constructor internal, so outside code obtains values only through these
 * properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/ConstantLineTitleAlignment", DoNotGenerateAcw=true)]
	public sealed class ConstantLineTitleAlignment : global::Java.Lang.Enum {

		[Register ("Far")]
		public static ConstantLineTitleAlignment Far {
			get {
				// Each read fetches the static field over JNI and wraps the returned local
				// reference; TransferLocalRef hands that reference to the wrapper so it is not
				// leaked.
				return global::Java.Lang.Object.GetObject<ConstantLineTitleAlignment> (_members.StaticFields.GetObjectValue ("Far.Lcom/devexpress/braroria/ConstantLineTitleAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Near")]
		public static ConstantLineTitleAlignment Near {
			get {
				return global::Java.Lang.Object.GetObject<ConstantLineTitleAlignment> (_members.StaticFields.GetObjectValue ("Near.Lcom/devexpress/braroria/ConstantLineTitleAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Although declared after the properties, this static readonly field is initialised before
		/// any static property can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ConstantLineTitleAlignment", typeof (ConstantLineTitleAlignment));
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

		internal ConstantLineTitleAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
