/*
 * Wraps Java crosshair options for a series. Being a SeriesHintOptions, it can be assigned to
 * Series.HintOptions. It adds three write-only switches, each passed to Java as a boolean: the
 * axis label, the axis line, and showing in the label. The default constructor creates the Java
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/SeriesCrosshairOptions", DoNotGenerateAcw=true)]
	public class SeriesCrosshairOptions : SeriesHintOptions {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SeriesCrosshairOptions", typeof (SeriesCrosshairOptions));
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

		protected SeriesCrosshairOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe SeriesCrosshairOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side has already attached a handle, so no second object
			// is made for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance receives GetType(), so a managed subclass is created as its own
			// Java type rather than as the base crosshair options class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe bool AxisLabelVisible {
			[Register ("setAxisLabelVisible", "(Z)V", "")]
			set {
				const string __id = "setAxisLabelVisible.(Z)V";
				// Each setter is a separate JNI call, so setting all three switches costs three
				// crossings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe bool AxisLineVisible {
			[Register ("setAxisLineVisible", "(Z)V", "")]
			set {
				const string __id = "setAxisLineVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe bool ShowInLabel {
			[Register ("setShowInLabel", "(Z)V", "")]
			set {
				const string __id = "setShowInLabel.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
