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
			[Register ("getDateTimePosition", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getDateTimePosition.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDateTimePosition", "(Ljava/util/Date;)V", "")]
			set {
				const string __id = "setDateTimePosition.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe double NumericPosition {
			[Register ("getNumericPosition", "()D", "")]
			get {
				const string __id = "getNumericPosition.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
			[Register ("setNumericPosition", "(D)V", "")]
			set {
				const string __id = "setNumericPosition.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe string QualitativePosition {
			[Register ("getQualitativePosition", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getQualitativePosition.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setQualitativePosition", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setQualitativePosition.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public virtual unsafe AxisBase RelativeAxis {
			[Register ("getRelativeAxis", "()Lcom/devexpress/braroria/AxisBase;", "")]
			get {
				const string __id = "getRelativeAxis.()Lcom/devexpress/braroria/AxisBase;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<AxisBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRelativeAxis", "(Lcom/devexpress/braroria/AxisBase;)V", "")]
			set {
				const string __id = "setRelativeAxis.(Lcom/devexpress/braroria/AxisBase;)V";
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
