/*
 * Exposes the two constants of a Java enum as managed static properties; each getter reads the
 * Java static field through the class's member cache and wraps the returned reference as a managed
 * peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Binds this type to an existing Java class; DoNotGenerateAcw means no Java wrapper class is
	/// emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/FinancialSeriesLabelPosition", DoNotGenerateAcw=true)]
	public sealed class FinancialSeriesLabelPosition : global::Java.Lang.Enum {

		[Register ("Bottom")]
		public static FinancialSeriesLabelPosition Bottom {
			get {
				// The lookup string is the field name followed by its JNI type descriptor;
				// TransferLocalRef hands the local reference to the wrapper, and each read crosses
				// JNI again.
				return global::Java.Lang.Object.GetObject<FinancialSeriesLabelPosition> (_members.StaticFields.GetObjectValue ("Bottom.Lcom/devexpress/braroria/FinancialSeriesLabelPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Top")]
		public static FinancialSeriesLabelPosition Top {
			get {
				return global::Java.Lang.Object.GetObject<FinancialSeriesLabelPosition> (_members.StaticFields.GetObjectValue ("Top.Lcom/devexpress/braroria/FinancialSeriesLabelPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the JNI lookups for this Java class; every static and instance member of the type
		/// resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/FinancialSeriesLabelPosition", typeof (FinancialSeriesLabelPosition));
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
		/// Wraps a Java reference the runtime already holds; being internal, callers obtain values
		/// only through the static properties.
		/// </summary>
		internal FinancialSeriesLabelPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
