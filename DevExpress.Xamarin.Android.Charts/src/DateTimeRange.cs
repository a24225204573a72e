/*
 * Wraps a Java axis range whose limits are java.util.Date values, letting managed code create a
 * range and set both its whole and its visible bounds. Each of the four setters packs its single
 * Date into a one-element JNI argument array and calls the matching Java setter on this object.
 * The setters are independent, and the managed side neither orders nor compares Min against Max or
 * VisualMin against VisualMax.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/DateTimeRange", DoNotGenerateAcw=true)]
	public class DateTimeRange : RangeBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/DateTimeRange", typeof (DateTimeRange));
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

		protected DateTimeRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DateTimeRange () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means this wrapper already has a Java peer, so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef lets the wrapper take over the local reference returned by
			// creation, so this code does not release it itself.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe global::Java.Util.Date Min {
			[Register ("setMin", "(Ljava/util/Date;)V", "")]
			set {
				const string __id = "setMin.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Date is sent as a Java null reference rather than failing on the
					// managed side.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holding value until the call returns stops the Date wrapper from being
					// collected while Java still uses its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe global::Java.Util.Date Max {
			[Register ("setMax", "(Ljava/util/Date;)V", "")]
			set {
				const string __id = "setMax.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe global::Java.Util.Date VisualMin {
			[Register ("setVisualMin", "(Ljava/util/Date;)V", "")]
			set {
				// VisualMin and VisualMax go to their own Java setters, and assigning them does
				// not touch Min or Max here.
				const string __id = "setVisualMin.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe global::Java.Util.Date VisualMax {
			[Register ("setVisualMax", "(Ljava/util/Date;)V", "")]
			set {
				const string __id = "setVisualMax.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
