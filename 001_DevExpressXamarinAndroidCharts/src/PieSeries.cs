using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/PieSeries", DoNotGenerateAcw=true)]
	public class PieSeries : SeriesBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PieSeries", typeof (PieSeries));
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

		protected PieSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe PieSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe PieCenterLabel CenterLabel {
			[Register ("getCenterLabel", "()Lcom/devexpress/braroria/PieCenterLabel;", "")]
			get {
				const string __id = "getCenterLabel.()Lcom/devexpress/braroria/PieCenterLabel;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<PieCenterLabel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCenterLabel", "(Lcom/devexpress/braroria/PieCenterLabel;)V", "")]
			set {
				const string __id = "setCenterLabel.(Lcom/devexpress/braroria/PieCenterLabel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe IPieSeriesData Data {
			[Register ("getData", "()Lcom/devexpress/braroria/PieSeriesData;", "")]
			get {
				const string __id = "getData.()Lcom/devexpress/braroria/PieSeriesData;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IPieSeriesData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setData", "(Lcom/devexpress/braroria/PieSeriesData;)V", "")]
			set {
				const string __id = "setData.(Lcom/devexpress/braroria/PieSeriesData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe PieSeriesHintOptions HintOptions {
			[Register ("getHintOptions", "()Lcom/devexpress/braroria/PieSeriesHintOptions;", "")]
			get {
				const string __id = "getHintOptions.()Lcom/devexpress/braroria/PieSeriesHintOptions;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<PieSeriesHintOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setHintOptions", "(Lcom/devexpress/braroria/PieSeriesHintOptions;)V", "")]
			set {
				const string __id = "setHintOptions.(Lcom/devexpress/braroria/PieSeriesHintOptions;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe PieSeriesLabel Label {
			[Register ("getLabel", "()Lcom/devexpress/braroria/PieSeriesLabel;", "")]
			get {
				const string __id = "getLabel.()Lcom/devexpress/braroria/PieSeriesLabel;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<PieSeriesLabel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabel", "(Lcom/devexpress/braroria/PieSeriesLabel;)V", "")]
			set {
				const string __id = "setLabel.(Lcom/devexpress/braroria/PieSeriesLabel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe double StartAngle {
			[Register ("getStartAngle", "()D", "")]
			get {
				const string __id = "getStartAngle.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
			[Register ("setStartAngle", "(D)V", "")]
			set {
				const string __id = "setStartAngle.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe PieSeriesStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/PieSeriesStyle;", "")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/PieSeriesStyle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<PieSeriesStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/PieSeriesStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/PieSeriesStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe SweepDirection SweepDirection {
			[Register ("getSweepDirection", "()Lcom/devexpress/braroria/SweepDirection;", "")]
			get {
				const string __id = "getSweepDirection.()Lcom/devexpress/braroria/SweepDirection;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<SweepDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSweepDirection", "(Lcom/devexpress/braroria/SweepDirection;)V", "")]
			set {
				const string __id = "setSweepDirection.(Lcom/devexpress/braroria/SweepDirection;)V";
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
