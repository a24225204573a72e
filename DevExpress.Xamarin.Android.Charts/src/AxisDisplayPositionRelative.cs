/*
 * Wraps a Java axis display position that places an axis relative to another axis. It offers
 * setters for a date, a numeric or a qualitative position, and for the reference axis. Each setter
 * forwards one value to its Java setter through _members, and none of them checks or clears the
 * others here. The date and axis arguments are passed as handles and kept alive during the call.
 * The string argument is converted to a Java string whose local reference is deleted afterward.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisDisplayPositionRelative", DoNotGenerateAcw=true)]
	public class AxisDisplayPositionRelative : AxisDisplayPositionBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisDisplayPositionRelative", typeof (AxisDisplayPositionRelative));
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

		protected AxisDisplayPositionRelative (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe AxisDisplayPositionRelative () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe global::Java.Util.Date DateTimePosition {
			[Register ("setDateTimePosition", "(Ljava/util/Date;)V", "")]
			set {
				const string __id = "setDateTimePosition.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Java.Util.Date wrapper's handle is passed, so a managed DateTime has to
					// be converted to a Java Date before it is assigned.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Date wrapper reachable until the Java setter has used its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe double NumericPosition {
			[Register ("setNumericPosition", "(D)V", "")]
			set {
				const string __id = "setNumericPosition.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passed by value under the D signature; no range check is done here.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe string QualitativePosition {
			[Register ("setQualitativePosition", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setQualitativePosition.(Ljava/lang/String;)V";
				// Creates a Java string and returns a JNI local reference to it, which this method
				// owns and has to free.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java call throws, so the local reference is always deleted
					// and does not pile up in the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public virtual unsafe AxisBase RelativeAxis {
			[Register ("setRelativeAxis", "(Lcom/devexpress/braroria/AxisBase;)V", "")]
			set {
				const string __id = "setRelativeAxis.(Lcom/devexpress/braroria/AxisBase;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The related axis is sent as its handle, or as null when value is null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
