/*
 * Exposes the constants of a Java enum of date-time measure units to managed code. Each static
 * property reads the matching Java static field by name and type signature through the shared JNI
 * member cache, and wraps the returned reference as a DateTimeMeasureUnit. The class is sealed and
 * its constructor is internal, so instances come only from these fields or from the runtime
 * wrapping handles that Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/DateTimeMeasureUnit", DoNotGenerateAcw=true)]
	public sealed class DateTimeMeasureUnit : global::Java.Lang.Enum {

		[Register ("Default")]
		public static DateTimeMeasureUnit Default {
			get {
				// Each read does a fresh JNI static field lookup. The id is the field name, a dot,
				// then its JNI type descriptor. TransferLocalRef hands the returned local
				// reference to the wrapper, which then takes over releasing it.
				return global::Java.Lang.Object.GetObject<DateTimeMeasureUnit> (_members.StaticFields.GetObjectValue ("Default.Lcom/devexpress/braroria/DateTimeMeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Millisecond")]
		public static DateTimeMeasureUnit Millisecond {
			get {
				return global::Java.Lang.Object.GetObject<DateTimeMeasureUnit> (_members.StaticFields.GetObjectValue ("Millisecond.Lcom/devexpress/braroria/DateTimeMeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Second")]
		public static DateTimeMeasureUnit Second {
			get {
				return global::Java.Lang.Object.GetObject<DateTimeMeasureUnit> (_members.StaticFields.GetObjectValue ("Second.Lcom/devexpress/braroria/DateTimeMeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Minute")]
		public static DateTimeMeasureUnit Minute {
			get {
				return global::Java.Lang.Object.GetObject<DateTimeMeasureUnit> (_members.StaticFields.GetObjectValue ("Minute.Lcom/devexpress/braroria/DateTimeMeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Hour")]
		public static DateTimeMeasureUnit Hour {
			get {
				return global::Java.Lang.Object.GetObject<DateTimeMeasureUnit> (_members.StaticFields.GetObjectValue ("Hour.Lcom/devexpress/braroria/DateTimeMeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Day")]
		public static DateTimeMeasureUnit Day {
			get {
				return global::Java.Lang.Object.GetObject<DateTimeMeasureUnit> (_members.StaticFields.GetObjectValue ("Day.Lcom/devexpress/braroria/DateTimeMeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Week")]
		public static DateTimeMeasureUnit Week {
			get {
				return global::Java.Lang.Object.GetObject<DateTimeMeasureUnit> (_members.StaticFields.GetObjectValue ("Week.Lcom/devexpress/braroria/DateTimeMeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Month")]
		public static DateTimeMeasureUnit Month {
			get {
				return global::Java.Lang.Object.GetObject<DateTimeMeasureUnit> (_members.StaticFields.GetObjectValue ("Month.Lcom/devexpress/braroria/DateTimeMeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Quarter")]
		public static DateTimeMeasureUnit Quarter {
			get {
				return global::Java.Lang.Object.GetObject<DateTimeMeasureUnit> (_members.StaticFields.GetObjectValue ("Quarter.Lcom/devexpress/braroria/DateTimeMeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Year")]
		public static DateTimeMeasureUnit Year {
			get {
				return global::Java.Lang.Object.GetObject<DateTimeMeasureUnit> (_members.StaticFields.GetObjectValue ("Year.Lcom/devexpress/braroria/DateTimeMeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// It is declared after the properties that use it. That is fine because they read it only
		/// when called, after the type initializer has run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/DateTimeMeasureUnit", typeof (DateTimeMeasureUnit));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the cache shared by the static fields, class_ref and the threshold properties,
		/// so all of them resolve against the same Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the bound Java class handle and managed type to the base class. Both come from
		/// the same cache as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum reference. Ownership of the handle follows the transfer
		/// argument.
		/// </summary>
		internal DateTimeMeasureUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
