/*
 * Mirrors a Java enum with three constants: Multiple, None and Single. Each getter reads its Java
 * static field and wraps the reference on every call. No managed copy is kept between reads.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/SelectionMode", DoNotGenerateAcw=true)]
	public sealed class SelectionMode : global::Java.Lang.Enum {

		[Register ("Multiple")]
		public static SelectionMode Multiple {
			get {
				return global::Java.Lang.Object.GetObject<SelectionMode> (_members.StaticFields.GetObjectValue ("Multiple.Lcom/devexpress/braroria/SelectionMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("None")]
		public static SelectionMode None {
			get {
				// None is a real constant, read from its own Java field. It is not a null value.
				return global::Java.Lang.Object.GetObject<SelectionMode> (_members.StaticFields.GetObjectValue ("None.Lcom/devexpress/braroria/SelectionMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Single")]
		public static SelectionMode Single {
			get {
				return global::Java.Lang.Object.GetObject<SelectionMode> (_members.StaticFields.GetObjectValue ("Single.Lcom/devexpress/braroria/SelectionMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds this type to the Java enum class. Every getter above reads its field through this
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SelectionMode", typeof (SelectionMode));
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
		/// Internal, so values come only from wrapping Java enum constants.
		/// </summary>
		internal SelectionMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
