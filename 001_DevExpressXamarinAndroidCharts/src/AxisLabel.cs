using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisLabel", DoNotGenerateAcw=true)]
	public class AxisLabel : AxisLabelBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisLabel", typeof (AxisLabel));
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

		protected AxisLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe AxisLabel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe double Angle {
			[Register ("getAngle", "()D", "")]
			get {
				const string __id = "getAngle.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
			[Register ("setAngle", "(D)V", "")]
			set {
				const string __id = "setAngle.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe AxisLabelPosition Position {
			[Register ("getPosition", "()Lcom/devexpress/braroria/AxisLabelPosition;", "")]
			get {
				const string __id = "getPosition.()Lcom/devexpress/braroria/AxisLabelPosition;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<AxisLabelPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPosition", "(Lcom/devexpress/braroria/AxisLabelPosition;)V", "")]
			set {
				const string __id = "setPosition.(Lcom/devexpress/braroria/AxisLabelPosition;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe AxisLabelResolveOverlappingOptions ResolveOverlappingOptions {
			[Register ("getResolveOverlappingOptions", "()Lcom/devexpress/braroria/AxisLabelResolveOverlappingOptions;", "")]
			get {
				const string __id = "getResolveOverlappingOptions.()Lcom/devexpress/braroria/AxisLabelResolveOverlappingOptions;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<AxisLabelResolveOverlappingOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setResolveOverlappingOptions", "(Lcom/devexpress/braroria/AxisLabelResolveOverlappingOptions;)V", "")]
			set {
				const string __id = "setResolveOverlappingOptions.(Lcom/devexpress/braroria/AxisLabelResolveOverlappingOptions;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe bool Staggered {
			[Register ("isStaggered", "()Z", "")]
			get {
				const string __id = "isStaggered.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setStaggered", "(Z)V", "")]
			set {
				const string __id = "setStaggered.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe string TextFormat {
			[Register ("getTextFormat", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTextFormat.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTextFormat", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setTextFormat.(Ljava/lang/String;)V";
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
	}
}
