/*
 * Base wrapper for constant-line chart elements, exposing write-only settings for legend text,
 * drawing order, style, title and visibility. It has only the wrapping constructor, so instances
 * come from existing Java objects or from derived wrappers. Each setter converts its value to a
 * JNI argument and calls the Java setter. Nothing is stored on the managed side, so values cannot
 * be read back through this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/ConstantLineBase", DoNotGenerateAcw=true)]
	public class ConstantLineBase : ChartElement {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ConstantLineBase", typeof (ConstantLineBase));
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

		protected ConstantLineBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe string LegendText {
			[Register ("setLegendText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setLegendText.(Ljava/lang/String;)V";
				// Creates a Java string local reference from the managed text; it must be released
				// after the call, which the finally block does even if the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference slot; without this, many assignments made before
					// returning to Java could exhaust the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public virtual unsafe bool ShowBehind {
			[Register ("setShowBehind", "(Z)V", "")]
			set {
				const string __id = "setShowBehind.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe ConstantLineStyle Style {
			[Register ("setStyle", "(Lcom/devexpress/braroria/ConstantLineStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/ConstantLineStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a Java null; otherwise the wrapper's existing Java handle is
					// passed, so Java receives the same style object the caller holds.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the style wrapper reachable until the JNI call returns, so its Java
					// reference cannot be released by collection in the middle of the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe ConstantLineTitle Title {
			[Register ("setTitle", "(Lcom/devexpress/braroria/ConstantLineTitle;)V", "")]
			set {
				const string __id = "setTitle.(Lcom/devexpress/braroria/ConstantLineTitle;)V";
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
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe bool VisibleInLegend {
			[Register ("setVisibleInLegend", "(Z)V", "")]
			set {
				const string __id = "setVisibleInLegend.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
