using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/AreaSeriesStyle", DoNotGenerateAcw=true)]
	public class AreaSeriesStyle : LineSeriesStyle {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AreaSeriesStyle", typeof (AreaSeriesStyle));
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

		protected AreaSeriesStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe AreaSeriesStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe global::Java.Lang.Float Alpha {
			[Register ("getAlpha", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getAlpha.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAlpha", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setAlpha.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe global::Java.Lang.Integer Fill {
			[Register ("getFill", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getFill.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFill", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setFill.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe TransparencyGradient FillEffect {
			[Register ("getFillEffect", "()Lcom/devexpress/braroria/TransparencyGradient;", "")]
			get {
				const string __id = "getFillEffect.()Lcom/devexpress/braroria/TransparencyGradient;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<TransparencyGradient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFillEffect", "(Lcom/devexpress/braroria/TransparencyGradient;)V", "")]
			set {
				const string __id = "setFillEffect.(Lcom/devexpress/braroria/TransparencyGradient;)V";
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
