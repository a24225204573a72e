/*
 * Mirrors a Java enum with four constants: E, Logarithmic, None and Normalized. Each static
 * property reads the matching Java static field on every access and wraps it, so the constants are
 * not cached on the managed side. The internal constructor stops new values from being made
 * outside this assembly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/ScientificNotation", DoNotGenerateAcw=true)]
	public sealed class ScientificNotation : global::Java.Lang.Enum {

		[Register ("E")]
		public static ScientificNotation E {
			get {
				// The key is the field name followed by its type signature. A renamed or retyped
				// Java field makes this read fail at run time.
				return global::Java.Lang.Object.GetObject<ScientificNotation> (_members.StaticFields.GetObjectValue ("E.Lcom/devexpress/braroria/ScientificNotation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Logarithmic")]
		public static ScientificNotation Logarithmic {
			get {
				return global::Java.Lang.Object.GetObject<ScientificNotation> (_members.StaticFields.GetObjectValue ("Logarithmic.Lcom/devexpress/braroria/ScientificNotation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("None")]
		public static ScientificNotation None {
			get {
				return global::Java.Lang.Object.GetObject<ScientificNotation> (_members.StaticFields.GetObjectValue ("None.Lcom/devexpress/braroria/ScientificNotation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Normalized")]
		public static ScientificNotation Normalized {
			get {
				return global::Java.Lang.Object.GetObject<ScientificNotation> (_members.StaticFields.GetObjectValue ("Normalized.Lcom/devexpress/braroria/ScientificNotation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared after the properties, but static field initializers run before the field is
		/// first used, so it is set before any getter reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ScientificNotation", typeof (ScientificNotation));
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

		internal ScientificNotation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
