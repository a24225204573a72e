/*
 * Managed wrapper for a Java date-time X axis. The public constructor creates the Java object, and
 * Add and Remove methods pass constant lines and strips to the Java axis. Write-only properties
 * set aggregation, grid alignment, offset and spacing, label format options, measure unit, range
 * and empty-range visibility. Every member converts its argument to a JNI value and calls the
 * matching Java method through the static peer-member cache. The managed side keeps no list of
 * added lines or strips, so only the Java object tracks them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/DateTimeAxisX", DoNotGenerateAcw=true)]
	public class DateTimeAxisX : AxisX {
		/// <summary>
		/// Resolves and caches the Java class and method IDs for this type once; it is shared by
		/// all instances and used by class_ref, the threshold members and every call below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/DateTimeAxisX", typeof (DateTimeAxisX));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Reports this wrapper's own Java class and managed type so the runtime can tell a
			// plain wrapper from a managed subclass when dispatching.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java axis that already exists; transfer says who owns the
		/// given reference.
		/// </summary>
		protected DateTimeAxisX (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DateTimeAxisX () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means the Java side constructed the object and is attaching this peer,
			// so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle so that callbacks from the Java constructor find this managed
			// peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("addConstantLine", "(Lcom/devexpress/braroria/DateTimeConstantLine;)V", "")]
		public virtual unsafe void AddConstantLine (DateTimeConstantLine constantLine)
		{
			const string __id = "addConstantLine.(Lcom/devexpress/braroria/DateTimeConstantLine;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The line wrapper's own handle is passed, so Java receives a reference to the
				// same object the caller holds; null is sent as Java null.
				__args [0] = new JniArgumentValue ((constantLine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) constantLine).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents the line wrapper from being collected in the middle of the call.
				global::System.GC.KeepAlive (constantLine);
			}
		}

		[Register ("addStrip", "(Lcom/devexpress/braroria/DateTimeStrip;)V", "")]
		public virtual unsafe void AddStrip (DateTimeStrip strip)
		{
			const string __id = "addStrip.(Lcom/devexpress/braroria/DateTimeStrip;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((strip == null) ? IntPtr.Zero : ((global::Java.Lang.Object) strip).Handle);
				// Passes the strip's existing Java handle, or Java null for null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (strip);
			}
		}

		public virtual unsafe AggregationType AggregationType {
			[Register ("setAggregationType", "(Lcom/devexpress/braroria/AggregationType;)V", "")]
			set {
				const string __id = "setAggregationType.(Lcom/devexpress/braroria/AggregationType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// AggregationType values are Java objects wrapped in C#, so the setter passes
					// a reference, not a number.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe bool EmptyRangesVisible {
			[Register ("setEmptyRangesVisible", "(Z)V", "")]
			set {
				const string __id = "setEmptyRangesVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe DateTimeMeasureUnit GridAlignment {
			[Register ("setGridAlignment", "(Lcom/devexpress/braroria/DateTimeMeasureUnit;)V", "")]
			set {
				const string __id = "setGridAlignment.(Lcom/devexpress/braroria/DateTimeMeasureUnit;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// GridAlignment and MeasureUnit take the same DateTimeMeasureUnit type but
					// call different Java setters.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe global::Java.Lang.Integer GridOffset {
			[Register ("setGridOffset", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setGridOffset.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The offset is a boxed Java Integer, so null is allowed and reaches Java as
					// null; for example, new Java.Lang.Integer(2) sends 2.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe global::Java.Lang.Integer GridSpacing {
			[Register ("setGridSpacing", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setGridSpacing.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Uses the same boxed-Integer handling as GridOffset.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe LabelFormatAutoReplaceOptions LabelFormatAutoReplaceOptions {
			[Register ("setLabelFormatAutoReplaceOptions", "(Lcom/devexpress/braroria/LabelFormatAutoReplaceOptions;)V", "")]
			set {
				const string __id = "setLabelFormatAutoReplaceOptions.(Lcom/devexpress/braroria/LabelFormatAutoReplaceOptions;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The options object is passed by reference; null is sent as Java null.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe DateTimeMeasureUnit MeasureUnit {
			[Register ("setMeasureUnit", "(Lcom/devexpress/braroria/DateTimeMeasureUnit;)V", "")]
			set {
				const string __id = "setMeasureUnit.(Lcom/devexpress/braroria/DateTimeMeasureUnit;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe DateTimeRange Range {
			[Register ("setRange", "(Lcom/devexpress/braroria/DateTimeRange;)V", "")]
			set {
				const string __id = "setRange.(Lcom/devexpress/braroria/DateTimeRange;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The whole range object is passed by reference; null is sent as Java null.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		[Register ("removeConstantLine", "(Lcom/devexpress/braroria/DateTimeConstantLine;)V", "")]
		public virtual unsafe void RemoveConstantLine (DateTimeConstantLine constantLine)
		{
			const string __id = "removeConstantLine.(Lcom/devexpress/braroria/DateTimeConstantLine;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((constantLine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) constantLine).Handle);
				// Sends the handle of the line to remove; null is sent as Java null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (constantLine);
			}
		}

		[Register ("removeStrip", "(Lcom/devexpress/braroria/DateTimeStrip;)V", "")]
		public virtual unsafe void RemoveStrip (DateTimeStrip strip)
		{
			const string __id = "removeStrip.(Lcom/devexpress/braroria/DateTimeStrip;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((strip == null) ? IntPtr.Zero : ((global::Java.Lang.Object) strip).Handle);
				// Mirrors AddStrip, passing the strip's handle or Java null and keeping the strip
				// alive until the call returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (strip);
			}
		}
	}
}
