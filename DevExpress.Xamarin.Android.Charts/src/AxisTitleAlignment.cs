/*
 * Mirrors a four-value Java enum that AxisTitle's alignment setter accepts. Each getter reads one
 * static field of the Java class by its name plus type signature, then wraps the returned local
 * reference. Instances come only through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisTitleAlignment", DoNotGenerateAcw=true)]
	public sealed class AxisTitleAlignment : global::Java.Lang.Enum {

		[Register ("Center")]
		public static AxisTitleAlignment Center {
			get {
				// Nothing is cached: each access repeats the JNI static-field read and the
				// wrapping.
				return global::Java.Lang.Object.GetObject<AxisTitleAlignment> (_members.StaticFields.GetObjectValue ("Center.Lcom/devexpress/braroria/AxisTitleAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Far")]
		public static AxisTitleAlignment Far {
			get {
				return global::Java.Lang.Object.GetObject<AxisTitleAlignment> (_members.StaticFields.GetObjectValue ("Far.Lcom/devexpress/braroria/AxisTitleAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Near")]
		public static AxisTitleAlignment Near {
			get {
				return global::Java.Lang.Object.GetObject<AxisTitleAlignment> (_members.StaticFields.GetObjectValue ("Near.Lcom/devexpress/braroria/AxisTitleAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Outside")]
		public static AxisTitleAlignment Outside {
			get {
				return global::Java.Lang.Object.GetObject<AxisTitleAlignment> (_members.StaticFields.GetObjectValue ("Outside.Lcom/devexpress/braroria/AxisTitleAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Table for the enum's Java class. The getters above use it for their static-field reads,
		/// and as a static field it is initialized before any of them runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisTitleAlignment", typeof (AxisTitleAlignment));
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
		/// Internal, so code in other assemblies cannot wrap a handle as this type directly; values
		/// come through the getters.
		/// </summary>
		internal AxisTitleAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
