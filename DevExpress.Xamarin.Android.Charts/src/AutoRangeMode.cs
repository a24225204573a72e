/*
 * Exposes a Java enum's three constants as static C# properties. Each getter reads the Java static
 * field by its "name.type" key through _members and wraps the returned local reference as an
 * AutoRangeMode. Nothing is cached here, so each access makes a fresh JNI field read. Instances
 * can only be built inside the assembly, from existing Java handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/AutoRangeMode", DoNotGenerateAcw=true)]
	public sealed class AutoRangeMode : global::Java.Lang.Enum {

		[Register ("AllValues")]
		public static AutoRangeMode AllValues {
			get {
				// TransferLocalRef hands the local reference from the field read to GetObject, so
				// it is not left in the JNI local reference table.
				return global::Java.Lang.Object.GetObject<AutoRangeMode> (_members.StaticFields.GetObjectValue ("AllValues.Lcom/devexpress/braroria/AutoRangeMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Default")]
		public static AutoRangeMode Default {
			get {
				return global::Java.Lang.Object.GetObject<AutoRangeMode> (_members.StaticFields.GetObjectValue ("Default.Lcom/devexpress/braroria/AutoRangeMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VisibleValues")]
		public static AutoRangeMode VisibleValues {
			get {
				return global::Java.Lang.Object.GetObject<AutoRangeMode> (_members.StaticFields.GetObjectValue ("VisibleValues.Lcom/devexpress/braroria/AutoRangeMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared after the properties that use it, but as a static initializer it runs before
		/// any static property can be read.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AutoRangeMode", typeof (AutoRangeMode));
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
		/// Internal, so outside code gets values only through the static properties and can't make
		/// new enum constants.
		/// </summary>
		internal AutoRangeMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
