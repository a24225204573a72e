/*
 * Mirrors a three-value Java enum. Each static getter does a new JNI static-field read and wraps
 * the result, so callers hold a reference to the Java constant itself. No new values can be
 * created from C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisNavigationMode", DoNotGenerateAcw=true)]
	public sealed class AxisNavigationMode : global::Java.Lang.Enum {

		[Register ("None")]
		public static AxisNavigationMode None {
			get {
				return global::Java.Lang.Object.GetObject<AxisNavigationMode> (_members.StaticFields.GetObjectValue ("None.Lcom/devexpress/braroria/AxisNavigationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Scrolling")]
		public static AxisNavigationMode Scrolling {
			get {
				return global::Java.Lang.Object.GetObject<AxisNavigationMode> (_members.StaticFields.GetObjectValue ("Scrolling.Lcom/devexpress/braroria/AxisNavigationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ScrollingAndZooming")]
		public static AxisNavigationMode ScrollingAndZooming {
			get {
				return global::Java.Lang.Object.GetObject<AxisNavigationMode> (_members.StaticFields.GetObjectValue ("ScrollingAndZooming.Lcom/devexpress/braroria/AxisNavigationMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared after the static properties, but as a static readonly field it is initialized
		/// before any static member touches it, so the getters always find it set.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisNavigationMode", typeof (AxisNavigationMode));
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
		/// Internal, so other assemblies cannot construct values; wrappers arrive through GetObject
		/// in the getters.
		/// </summary>
		internal AxisNavigationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
