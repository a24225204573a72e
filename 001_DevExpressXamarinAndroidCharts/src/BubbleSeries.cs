using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/BubbleSeries", DoNotGenerateAcw=true)]
	public class BubbleSeries : Series {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BubbleSeries", typeof (BubbleSeries));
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

		protected BubbleSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe BubbleSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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

		public virtual unsafe BubbleSeriesLabel Label {
			[Register ("getLabel", "()Lcom/devexpress/braroria/BubbleSeriesLabel;", "")]
			get {
				const string __id = "getLabel.()Lcom/devexpress/braroria/BubbleSeriesLabel;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<BubbleSeriesLabel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabel", "(Lcom/devexpress/braroria/BubbleSeriesLabel;)V", "")]
			set {
				const string __id = "setLabel.(Lcom/devexpress/braroria/BubbleSeriesLabel;)V";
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

		public virtual unsafe double MaxSize {
			[Register ("getMaxSize", "()D", "")]
			get {
				const string __id = "getMaxSize.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
			[Register ("setMaxSize", "(D)V", "")]
			set {
				const string __id = "setMaxSize.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe double MinSize {
			[Register ("getMinSize", "()D", "")]
			get {
				const string __id = "getMinSize.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
			[Register ("setMinSize", "(D)V", "")]
			set {
				const string __id = "setMinSize.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe IWeightedPointColorizer PointColorizer {
			[Register ("getPointColorizer", "()Lcom/devexpress/braroria/WeightedPointColorizer;", "")]
			get {
				const string __id = "getPointColorizer.()Lcom/devexpress/braroria/WeightedPointColorizer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IWeightedPointColorizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPointColorizer", "(Lcom/devexpress/braroria/WeightedPointColorizer;)V", "")]
			set {
				const string __id = "setPointColorizer.(Lcom/devexpress/braroria/WeightedPointColorizer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		[Register ("resetMinMaxSizes", "()V", "")]
		public virtual unsafe void ResetMinMaxSizes ()
		{
			const string __id = "resetMinMaxSizes.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		public virtual unsafe BubbleSeriesStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/BubbleSeriesStyle;", "")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/BubbleSeriesStyle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<BubbleSeriesStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/BubbleSeriesStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/BubbleSeriesStyle;)V";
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
