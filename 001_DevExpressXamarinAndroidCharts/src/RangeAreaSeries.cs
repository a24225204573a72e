using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/RangeAreaSeries", DoNotGenerateAcw=true)]
	public class RangeAreaSeries : Series {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/RangeAreaSeries", typeof (RangeAreaSeries));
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

		protected RangeAreaSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe RangeAreaSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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

		public virtual unsafe IRangeFillColorizer FillColorizer {
			[Register ("getFillColorizer", "()Lcom/devexpress/braroria/RangeFillColorizer;", "")]
			get {
				const string __id = "getFillColorizer.()Lcom/devexpress/braroria/RangeFillColorizer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IRangeFillColorizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFillColorizer", "(Lcom/devexpress/braroria/RangeFillColorizer;)V", "")]
			set {
				const string __id = "setFillColorizer.(Lcom/devexpress/braroria/RangeFillColorizer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe RangeAreaSeriesLabel Label {
			[Register ("getLabel", "()Lcom/devexpress/braroria/RangeAreaSeriesLabel;", "")]
			get {
				const string __id = "getLabel.()Lcom/devexpress/braroria/RangeAreaSeriesLabel;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<RangeAreaSeriesLabel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabel", "(Lcom/devexpress/braroria/RangeAreaSeriesLabel;)V", "")]
			set {
				const string __id = "setLabel.(Lcom/devexpress/braroria/RangeAreaSeriesLabel;)V";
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

		public virtual unsafe bool Line1MarkersVisible {
			[Register ("isLine1MarkersVisible", "()Z", "")]
			get {
				const string __id = "isLine1MarkersVisible.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setLine1MarkersVisible", "(Z)V", "")]
			set {
				const string __id = "setLine1MarkersVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe bool Line2MarkersVisible {
			[Register ("isLine2MarkersVisible", "()Z", "")]
			get {
				const string __id = "isLine2MarkersVisible.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setLine2MarkersVisible", "(Z)V", "")]
			set {
				const string __id = "setLine2MarkersVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe IPointColorizer Line1PointColorizer {
			[Register ("getLine1PointColorizer", "()Lcom/devexpress/braroria/PointColorizer;", "")]
			get {
				const string __id = "getLine1PointColorizer.()Lcom/devexpress/braroria/PointColorizer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IPointColorizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLine1PointColorizer", "(Lcom/devexpress/braroria/PointColorizer;)V", "")]
			set {
				const string __id = "setLine1PointColorizer.(Lcom/devexpress/braroria/PointColorizer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe IPointColorizer Line2PointColorizer {
			[Register ("getLine2PointColorizer", "()Lcom/devexpress/braroria/PointColorizer;", "")]
			get {
				const string __id = "getLine2PointColorizer.()Lcom/devexpress/braroria/PointColorizer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IPointColorizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLine2PointColorizer", "(Lcom/devexpress/braroria/PointColorizer;)V", "")]
			set {
				const string __id = "setLine2PointColorizer.(Lcom/devexpress/braroria/PointColorizer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe ISegmentColorizer Line1SegmentColorizer {
			[Register ("getLine1SegmentColorizer", "()Lcom/devexpress/braroria/SegmentColorizer;", "")]
			get {
				const string __id = "getLine1SegmentColorizer.()Lcom/devexpress/braroria/SegmentColorizer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<ISegmentColorizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLine1SegmentColorizer", "(Lcom/devexpress/braroria/SegmentColorizer;)V", "")]
			set {
				const string __id = "setLine1SegmentColorizer.(Lcom/devexpress/braroria/SegmentColorizer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe ISegmentColorizer Line2SegmentColorizer {
			[Register ("getLine2SegmentColorizer", "()Lcom/devexpress/braroria/SegmentColorizer;", "")]
			get {
				const string __id = "getLine2SegmentColorizer.()Lcom/devexpress/braroria/SegmentColorizer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<ISegmentColorizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLine2SegmentColorizer", "(Lcom/devexpress/braroria/SegmentColorizer;)V", "")]
			set {
				const string __id = "setLine2SegmentColorizer.(Lcom/devexpress/braroria/SegmentColorizer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe RangeAreaSeriesStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/RangeAreaSeriesStyle;", "")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/RangeAreaSeriesStyle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<RangeAreaSeriesStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/RangeAreaSeriesStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/RangeAreaSeriesStyle;)V";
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
