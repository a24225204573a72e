/*
 * Wraps a Java enum class whose constants, Bottom, Center and Top, are read as static properties.
 * Each get reads the named static field through the shared _members table and returns a managed
 * wrapper around the Java constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/LabelPositionVerticalAlignment", DoNotGenerateAcw=true)]
	public sealed class LabelPositionVerticalAlignment : global::Java.Lang.Enum {

		[Register ("Bottom")]
		public static LabelPositionVerticalAlignment Bottom {
			get {
				// Nothing is cached here: each access makes one JNI static-field read and one
				// wrapper lookup.
				return global::Java.Lang.Object.GetObject<LabelPositionVerticalAlignment> (_members.StaticFields.GetObjectValue ("Bottom.Lcom/devexpress/braroria/LabelPositionVerticalAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Center")]
		public static LabelPositionVerticalAlignment Center {
			get {
				return global::Java.Lang.Object.GetObject<LabelPositionVerticalAlignment> (_members.StaticFields.GetObjectValue ("Center.Lcom/devexpress/braroria/LabelPositionVerticalAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Top")]
		public static LabelPositionVerticalAlignment Top {
			get {
				return global::Java.Lang.Object.GetObject<LabelPositionVerticalAlignment> (_members.StaticFields.GetObjectValue ("Top.Lcom/devexpress/braroria/LabelPositionVerticalAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the Java class's JNI name and this managed type. Field lookups, class_ref and the
		/// threshold overrides below all resolve through this one object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LabelPositionVerticalAlignment", typeof (LabelPositionVerticalAlignment));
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

		internal LabelPositionVerticalAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
