/*
 * Binds a Java numeric Y axis. Unlike the X axis, it derives from AxisBase, but it offers the same
 * constant-line and strip add/remove methods and the same grid, notation, logarithmic and range
 * setters. It adds two setters of its own: one for always showing the zero level and one for the
 * auto-range mode. The constructor makes the Java object once. After that, each member forwards
 * one argument to the Java method with the same name and keeps no managed state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/NumericAxisY", DoNotGenerateAcw=true)]
	public class NumericAxisY : AxisBase {
		/// <summary>
		/// Static table naming this Java class and shared by all instances; every call below
		/// resolves its Java method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/NumericAxisY", typeof (NumericAxisY));
		/// <summary>
		/// Hides the base class's class_ref so that this type reports the Y axis's own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes this class's table so that calls made through the base class use this Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses this handle and ThresholdType to tell an instance of exactly this
		/// binding type from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java axis object that already exists; the transfer mode decides who owns the
		/// reference.
		/// </summary>
		protected NumericAxisY (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NumericAxisY () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means Java created this peer, so no new Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle has to be attached before FinishCreateInstance calls the Java constructor
			// on this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// The constant line's Java handle goes to the Java axis, which holds the list.
		/// </summary>
		[Register ("addConstantLine", "(Lcom/devexpress/braroria/NumericConstantLine;)V", "")]
		public virtual unsafe void AddConstantLine (NumericConstantLine constantLine)
		{
			const string __id = "addConstantLine.(Lcom/devexpress/braroria/NumericConstantLine;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null line is sent as a Java null.
				__args [0] = new JniArgumentValue ((constantLine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) constantLine).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (constantLine);
			}
		}

		/// <summary>
		/// Adds a strip through the same one-argument pattern as AddConstantLine.
		/// </summary>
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

		/// <summary>
		/// Write-only; the value cannot be read back through this wrapper.
		/// </summary>
		public virtual unsafe bool AlwaysShowZeroLevel {
			[Register ("setAlwaysShowZeroLevel", "(Z)V", "")]
			set {
				const string __id = "setAlwaysShowZeroLevel.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A C# bool becomes a JNI boolean under the (Z)V signature. Being a primitive, it
				// needs no KeepAlive.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// AutoRangeMode is a Java object here, not a C# enum, so it is passed by handle.
		/// </summary>
		public virtual unsafe AutoRangeMode AutoRangeMode {
			[Register ("setAutoRangeMode", "(Lcom/devexpress/braroria/AutoRangeMode;)V", "")]
			set {
				const string __id = "setAutoRangeMode.(Lcom/devexpress/braroria/AutoRangeMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null mode is sent as a Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Behaves like the X axis version: a nullable Double, with null sent as a Java null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Double GridAlignment {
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

		/// <summary>
		/// Accepts any subclass of the notation base and sends its handle.
		/// </summary>
		public virtual unsafe AxisLabelNotationBase LabelValueNotation {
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

		/// <summary>
		/// Logarithmic options go to Java by reference; a null value is sent as a Java null.
		/// </summary>
		public virtual unsafe LogarithmicOptions LogarithmicOptions {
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

		/// <summary>
		/// Sends the range object's handle, so Java uses the object the caller made.
		/// </summary>
		public virtual unsafe NumericRange Range {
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

		/// <summary>
		/// Matches AddConstantLine, with the same null handling and the same KeepAlive step.
		/// </summary>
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

		/// <summary>
		/// Matches AddStrip; the strip's wrapper is kept alive until the call returns.
		/// </summary>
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
