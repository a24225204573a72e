/*
 * Exposes the seven constants of a Java enum as static C# properties. Each getter reads the Java
 * static field named by name and signature through _members and wraps the returned reference as a
 * ValueLevel peer. Values are fetched from Java on every access rather than kept in managed
 * fields. The constructor is internal, so outside code gets instances only from these getters or
 * from Java calls that return them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/ValueLevel", DoNotGenerateAcw=true)]
	public sealed class ValueLevel : global::Java.Lang.Enum {

		[Register ("Auto")]
		public static ValueLevel Auto {
			get {
				// TransferLocalRef hands the local reference returned by GetObjectValue to
				// GetObject, so the peer takes it over and it is not leaked.
				return global::Java.Lang.Object.GetObject<ValueLevel> (_members.StaticFields.GetObjectValue ("Auto.Lcom/devexpress/braroria/ValueLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Close")]
		public static ValueLevel Close {
			get {
				return global::Java.Lang.Object.GetObject<ValueLevel> (_members.StaticFields.GetObjectValue ("Close.Lcom/devexpress/braroria/ValueLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("High")]
		public static ValueLevel High {
			get {
				return global::Java.Lang.Object.GetObject<ValueLevel> (_members.StaticFields.GetObjectValue ("High.Lcom/devexpress/braroria/ValueLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Low")]
		public static ValueLevel Low {
			get {
				return global::Java.Lang.Object.GetObject<ValueLevel> (_members.StaticFields.GetObjectValue ("Low.Lcom/devexpress/braroria/ValueLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Open")]
		public static ValueLevel Open {
			get {
				return global::Java.Lang.Object.GetObject<ValueLevel> (_members.StaticFields.GetObjectValue ("Open.Lcom/devexpress/braroria/ValueLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Value")]
		public static ValueLevel Value {
			get {
				return global::Java.Lang.Object.GetObject<ValueLevel> (_members.StaticFields.GetObjectValue ("Value.Lcom/devexpress/braroria/ValueLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Weight")]
		public static ValueLevel Weight {
			get {
				return global::Java.Lang.Object.GetObject<ValueLevel> (_members.StaticFields.GetObjectValue ("Weight.Lcom/devexpress/braroria/ValueLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared after the getters, but as a static field initializer it runs before any static
		/// property can be read.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ValueLevel", typeof (ValueLevel));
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
		/// Used by the runtime to wrap Java enum constants; the class is sealed and this
		/// constructor internal, so no new values can be made from C#.
		/// </summary>
		internal ValueLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
