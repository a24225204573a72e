/*
 * Presents a Java enum to .NET as a sealed class. Each static property reads the Java static field
 * of the same name through the shared _members table and wraps the returned reference. That same
 * table backs class_ref, JniPeerMembers, ThresholdClass and ThresholdType, which the Java interop
 * runtime uses to find this class and its managed peer type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/AggregationType", DoNotGenerateAcw=true)]
	public sealed class AggregationType : global::Java.Lang.Enum {

		[Register ("Average")]
		public static AggregationType Average {
			get {
				// The text after the dot is the JNI type signature of the field and must match the
				// Java declaration for the lookup to succeed. TransferLocalRef gives GetObject
				// ownership of the local reference returned by the field read.
				return global::Java.Lang.Object.GetObject<AggregationType> (_members.StaticFields.GetObjectValue ("Average.Lcom/devexpress/braroria/AggregationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Count")]
		public static AggregationType Count {
			get {
				return global::Java.Lang.Object.GetObject<AggregationType> (_members.StaticFields.GetObjectValue ("Count.Lcom/devexpress/braroria/AggregationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Max")]
		public static AggregationType Max {
			get {
				return global::Java.Lang.Object.GetObject<AggregationType> (_members.StaticFields.GetObjectValue ("Max.Lcom/devexpress/braroria/AggregationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Min")]
		public static AggregationType Min {
			get {
				return global::Java.Lang.Object.GetObject<AggregationType> (_members.StaticFields.GetObjectValue ("Min.Lcom/devexpress/braroria/AggregationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Sum")]
		public static AggregationType Sum {
			get {
				return global::Java.Lang.Object.GetObject<AggregationType> (_members.StaticFields.GetObjectValue ("Sum.Lcom/devexpress/braroria/AggregationType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Keyed by the Java class name, so every member lookup in this class resolves against that
		/// Java type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AggregationType", typeof (AggregationType));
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
		/// The handle constructor is internal, so code outside this assembly gets values only
		/// through the static properties or through the runtime wrapping an existing Java
		/// reference.
		/// </summary>
		internal AggregationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
