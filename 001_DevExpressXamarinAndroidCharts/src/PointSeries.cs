using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/PointSeries", DoNotGenerateAcw=true)]
	public class PointSeries : Series {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PointSeries", typeof (PointSeries));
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

		protected PointSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe PointSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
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

		public virtual unsafe MarkerSeriesLabel Label {
			[Register ("getLabel", "()Lcom/devexpress/braroria/MarkerSeriesLabel;", "")]
			get {
				const string __id = "getLabel.()Lcom/devexpress/braroria/MarkerSeriesLabel;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<MarkerSeriesLabel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabel", "(Lcom/devexpress/braroria/MarkerSeriesLabel;)V", "")]
			set {
				const string __id = "setLabel.(Lcom/devexpress/braroria/MarkerSeriesLabel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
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

		public virtual unsafe IPointColorizer PointColorizer {
			[Register ("getPointColorizer", "()Lcom/devexpress/braroria/PointColorizer;", "")]
			get {
				const string __id = "getPointColorizer.()Lcom/devexpress/braroria/PointColorizer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IPointColorizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPointColorizer", "(Lcom/devexpress/braroria/PointColorizer;)V", "")]
			set {
				const string __id = "setPointColorizer.(Lcom/devexpress/braroria/PointColorizer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe PointSeriesStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/PointSeriesStyle;", "")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/PointSeriesStyle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<PointSeriesStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/PointSeriesStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/PointSeriesStyle;)V";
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
