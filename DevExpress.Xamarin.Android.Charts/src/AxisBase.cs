/*
 * Wraps a Java axis object and forwards settings for position, hints, labels, label formatting,
 * layout, style, synchronizer, title and visibility, plus two removal calls, to it through JNI.
 * Every property is set-only: its setter puts one JNI argument in a stack buffer and calls the
 * Java setter named by its "name.signature" key in _members. Object arguments go in as handles,
 * null as IntPtr.Zero, and are kept alive until the call returns. There is no public constructor,
 * so an AxisBase is obtained by wrapping an existing Java handle or through a subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisBase", DoNotGenerateAcw=true)]
	public class AxisBase : ChartElement {
		/// <summary>
		/// Holds the Java class reference and the method ID cache for this class; subclasses each
		/// have their own table, so a lookup here always targets this class's Java methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisBase", typeof (AxisBase));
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

		/// <summary>
		/// The only constructor here; it adopts a Java handle, so creating a fresh axis happens in
		/// a subclass or on the Java side.
		/// </summary>
		protected AxisBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe AxisDisplayPositionBase DisplayPosition {
			[Register ("setDisplayPosition", "(Lcom/devexpress/braroria/AxisDisplayPositionBase;)V", "")]
			set {
				const string __id = "setDisplayPosition.(Lcom/devexpress/braroria/AxisDisplayPositionBase;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The stack buffer lives only for this call, which is enough because the Java
					// setter receives the handle by value during the invocation.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe AxisHintOptions HintOptions {
			[Register ("setHintOptions", "(Lcom/devexpress/braroria/AxisHintOptions;)V", "")]
			set {
				const string __id = "setHintOptions.(Lcom/devexpress/braroria/AxisHintOptions;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Same pattern as the other object setters: a null HintOptions is forwarded as
					// a Java null instead of throwing here.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe AxisLabel Label {
			[Register ("setLabel", "(Lcom/devexpress/braroria/AxisLabel;)V", "")]
			set {
				const string __id = "setLabel.(Lcom/devexpress/braroria/AxisLabel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe IAxisLabelTextFormatter LabelTextFormatter {
			[Register ("setLabelTextFormatter", "(Lcom/devexpress/braroria/AxisLabelTextFormatter;)V", "")]
			set {
				const string __id = "setLabelTextFormatter.(Lcom/devexpress/braroria/AxisLabelTextFormatter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast to Java.Lang.Object means a formatter implementation must derive
					// from Java.Lang.Object; any other implementation of the interface makes this
					// cast throw InvalidCastException before the Java call.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the formatter wrapper alive through the call even though only its
					// handle was passed.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe AxisLayout Layout {
			[Register ("setLayout", "(Lcom/devexpress/braroria/AxisLayout;)V", "")]
			set {
				const string __id = "setLayout.(Lcom/devexpress/braroria/AxisLayout;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe AxisPosition Position {
			[Register ("setPosition", "(Lcom/devexpress/braroria/AxisPosition;)V", "")]
			set {
				const string __id = "setPosition.(Lcom/devexpress/braroria/AxisPosition;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Position and DisplayPosition are separate Java setters; this one takes an
					// AxisPosition, while DisplayPosition takes an AxisDisplayPositionBase
					// subtype.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		[Register ("removeAllConstantLines", "()V", "")]
		public virtual unsafe void RemoveAllConstantLines ()
		{
			const string __id = "removeAllConstantLines.()V";
			// A null argument pointer is passed because the Java method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Register ("removeAllStrips", "()V", "")]
		public virtual unsafe void RemoveAllStrips ()
		{
			const string __id = "removeAllStrips.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		public virtual unsafe AxisStyle Style {
			[Register ("setStyle", "(Lcom/devexpress/braroria/AxisStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/AxisStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The Java method is looked up as setStyle with an AxisStyle parameter, so a
					// style of another type does not compile against this property.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe ChartSynchronizer Synchronizer {
			[Register ("setSynchronizer", "(Lcom/devexpress/braroria/ChartSynchronizer;)V", "")]
			set {
				const string __id = "setSynchronizer.(Lcom/devexpress/braroria/ChartSynchronizer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// A null synchronizer is sent to the Java setter as null.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe AxisTitle Title {
			[Register ("setTitle", "(Lcom/devexpress/braroria/AxisTitle;)V", "")]
			set {
				const string __id = "setTitle.(Lcom/devexpress/braroria/AxisTitle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe bool Visible {
			[Register ("setVisible", "(Z)V", "")]
			set {
				const string __id = "setVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool maps directly to a JNI boolean argument matching the Z signature, so
				// nothing needs to be kept alive.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
