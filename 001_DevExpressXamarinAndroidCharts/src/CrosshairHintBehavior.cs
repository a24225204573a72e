using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/CrosshairHintBehavior", DoNotGenerateAcw=true)]
	public class CrosshairHintBehavior : HintBehavior {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/CrosshairHintBehavior", typeof (CrosshairHintBehavior));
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

		protected CrosshairHintBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe CrosshairHintBehavior () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe bool ArgumentLabelVisible {
			[Register ("isArgumentLabelVisible", "()Z", "")]
			get {
				const string __id = "isArgumentLabelVisible.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setArgumentLabelVisible", "(Z)V", "")]
			set {
				const string __id = "setArgumentLabelVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe bool ArgumentLineVisible {
			[Register ("isArgumentLineVisible", "()Z", "")]
			get {
				const string __id = "isArgumentLineVisible.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setArgumentLineVisible", "(Z)V", "")]
			set {
				const string __id = "setArgumentLineVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe string GroupHeaderTextPattern {
			[Register ("getGroupHeaderTextPattern", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getGroupHeaderTextPattern.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGroupHeaderTextPattern", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setGroupHeaderTextPattern.(Ljava/lang/String;)V";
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

		public virtual unsafe bool GroupHeaderVisible {
			[Register ("isGroupHeaderVisible", "()Z", "")]
			get {
				const string __id = "isGroupHeaderVisible.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setGroupHeaderVisible", "(Z)V", "")]
			set {
				const string __id = "setGroupHeaderVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe bool HighlightPoint {
			[Register ("isHighlightPoint", "()Z", "")]
			get {
				const string __id = "isHighlightPoint.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setHighlightPoint", "(Z)V", "")]
			set {
				const string __id = "setHighlightPoint.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe CrosshairLabelPositionBase LabelPosition {
			[Register ("getLabelPosition", "()Lcom/devexpress/braroria/CrosshairLabelPositionBase;", "")]
			get {
				const string __id = "getLabelPosition.()Lcom/devexpress/braroria/CrosshairLabelPositionBase;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<CrosshairLabelPositionBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabelPosition", "(Lcom/devexpress/braroria/CrosshairLabelPositionBase;)V", "")]
			set {
				const string __id = "setLabelPosition.(Lcom/devexpress/braroria/CrosshairLabelPositionBase;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe int MaxSeriesCount {
			[Register ("getMaxSeriesCount", "()I", "")]
			get {
				const string __id = "getMaxSeriesCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setMaxSeriesCount", "(I)V", "")]
			set {
				const string __id = "setMaxSeriesCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe bool ValueLabelVisible {
			[Register ("isValueLabelVisible", "()Z", "")]
			get {
				const string __id = "isValueLabelVisible.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setValueLabelVisible", "(Z)V", "")]
			set {
				const string __id = "setValueLabelVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe bool ValueLineVisible {
			[Register ("isValueLineVisible", "()Z", "")]
			get {
				const string __id = "isValueLineVisible.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setValueLineVisible", "(Z)V", "")]
			set {
				const string __id = "setValueLineVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
