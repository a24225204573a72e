using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/NumericAxisY", DoNotGenerateAcw=true)]
	public class NumericAxisY : AxisBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/NumericAxisY", typeof (NumericAxisY));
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

		protected NumericAxisY (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NumericAxisY () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("addConstantLine", "(Lcom/devexpress/braroria/NumericConstantLine;)V", "")]
		public virtual unsafe void AddConstantLine (NumericConstantLine constantLine)
		{
			const string __id = "addConstantLine.(Lcom/devexpress/braroria/NumericConstantLine;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((constantLine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) constantLine).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (constantLine);
			}
		}

		[Register ("addStrip", "(Lcom/devexpress/braroria/NumericStrip;)V", "")]
		public virtual unsafe void AddStrip (NumericStrip strip)
		{
			const string __id = "addStrip.(Lcom/devexpress/braroria/NumericStrip;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((strip == null) ? IntPtr.Zero : ((global::Java.Lang.Object) strip).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (strip);
			}
		}

		public virtual unsafe bool AlwaysShowZeroLevel {
			[Register ("isAlwaysShowZeroLevel", "()Z", "")]
			get {
				const string __id = "isAlwaysShowZeroLevel.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setAlwaysShowZeroLevel", "(Z)V", "")]
			set {
				const string __id = "setAlwaysShowZeroLevel.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe AutoRangeMode AutoRangeMode {
			[Register ("getAutoRangeMode", "()Lcom/devexpress/braroria/AutoRangeMode;", "")]
			get {
				const string __id = "getAutoRangeMode.()Lcom/devexpress/braroria/AutoRangeMode;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<AutoRangeMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAutoRangeMode", "(Lcom/devexpress/braroria/AutoRangeMode;)V", "")]
			set {
				const string __id = "setAutoRangeMode.(Lcom/devexpress/braroria/AutoRangeMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe global::Java.Lang.Double GridAlignment {
			[Register ("getGridAlignment", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getGridAlignment.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGridAlignment", "(Ljava/lang/Double;)V", "")]
			set {
				const string __id = "setGridAlignment.(Ljava/lang/Double;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe global::Java.Lang.Double GridOffset {
			[Register ("getGridOffset", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getGridOffset.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGridOffset", "(Ljava/lang/Double;)V", "")]
			set {
				const string __id = "setGridOffset.(Ljava/lang/Double;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe AxisLabelNotationBase LabelValueNotation {
			[Register ("getLabelValueNotation", "()Lcom/devexpress/braroria/AxisLabelNotationBase;", "")]
			get {
				const string __id = "getLabelValueNotation.()Lcom/devexpress/braroria/AxisLabelNotationBase;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<AxisLabelNotationBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabelValueNotation", "(Lcom/devexpress/braroria/AxisLabelNotationBase;)V", "")]
			set {
				const string __id = "setLabelValueNotation.(Lcom/devexpress/braroria/AxisLabelNotationBase;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe LogarithmicOptions LogarithmicOptions {
			[Register ("getLogarithmicOptions", "()Lcom/devexpress/braroria/LogarithmicOptions;", "")]
			get {
				const string __id = "getLogarithmicOptions.()Lcom/devexpress/braroria/LogarithmicOptions;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<LogarithmicOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLogarithmicOptions", "(Lcom/devexpress/braroria/LogarithmicOptions;)V", "")]
			set {
				const string __id = "setLogarithmicOptions.(Lcom/devexpress/braroria/LogarithmicOptions;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe NumericRange Range {
			[Register ("getRange", "()Lcom/devexpress/braroria/NumericRange;", "")]
			get {
				const string __id = "getRange.()Lcom/devexpress/braroria/NumericRange;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<NumericRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRange", "(Lcom/devexpress/braroria/NumericRange;)V", "")]
			set {
				const string __id = "setRange.(Lcom/devexpress/braroria/NumericRange;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		[Register ("removeConstantLine", "(Lcom/devexpress/braroria/NumericConstantLine;)V", "")]
		public virtual unsafe void RemoveConstantLine (NumericConstantLine constantLine)
		{
			const string __id = "removeConstantLine.(Lcom/devexpress/braroria/NumericConstantLine;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((constantLine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) constantLine).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (constantLine);
			}
		}

		[Register ("removeStrip", "(Lcom/devexpress/braroria/NumericStrip;)V", "")]
		public virtual unsafe void RemoveStrip (NumericStrip strip)
		{
			const string __id = "removeStrip.(Lcom/devexpress/braroria/NumericStrip;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((strip == null) ? IntPtr.Zero : ((global::Java.Lang.Object) strip).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (strip);
			}
		}
	}
}
