using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/BarSeriesBase", DoNotGenerateAcw=true)]
	public class BarSeriesBase : Series {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BarSeriesBase", typeof (BarSeriesBase));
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

		protected BarSeriesBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe double BarWidth {
			[Register ("getBarWidth", "()D", "")]
			get {
				const string __id = "getBarWidth.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
			[Register ("setBarWidth", "(D)V", "")]
			set {
				const string __id = "setBarWidth.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe bool ColorEach {
			[Register ("isColorEach", "()Z", "")]
			get {
				const string __id = "isColorEach.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setColorEach", "(Z)V", "")]
			set {
				const string __id = "setColorEach.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe LegendItemsBehavior LegendItemsBehavior {
			[Register ("getLegendItemsBehavior", "()Lcom/devexpress/braroria/LegendItemsBehavior;", "")]
			get {
				const string __id = "getLegendItemsBehavior.()Lcom/devexpress/braroria/LegendItemsBehavior;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<LegendItemsBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLegendItemsBehavior", "(Lcom/devexpress/braroria/LegendItemsBehavior;)V", "")]
			set {
				const string __id = "setLegendItemsBehavior.(Lcom/devexpress/braroria/LegendItemsBehavior;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe BarSeriesStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/BarSeriesStyle;", "")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/BarSeriesStyle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<BarSeriesStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/BarSeriesStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/BarSeriesStyle;)V";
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
