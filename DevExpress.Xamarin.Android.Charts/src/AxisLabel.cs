/*
 * Wraps a Java axis label and adds angle, position, overlap handling, staggering and text format
 * settings on top of the style and visibility setters inherited from AxisLabelBase. The
 * no-argument constructor creates the Java object. Primitive setters pass their value directly,
 * object setters pass a handle and keep the wrapper alive, and TextFormat sends a temporary Java
 * string. Each setter resolves its Java method through this class's own _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisLabel", DoNotGenerateAcw=true)]
	public class AxisLabel : AxisLabelBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisLabel", typeof (AxisLabel));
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

		protected AxisLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe AxisLabel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The constructor key is resolved against this class's table, not AxisLabelBase's, so
			// the AxisLabel Java constructor is the one invoked.
			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe double Angle {
			[Register ("setAngle", "(D)V", "")]
			set {
				const string __id = "setAngle.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The angle is passed as a double under the D signature with no range check or
				// normalisation here, so 450 reaches Java as 450.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe AxisLabelPosition Position {
			[Register ("setPosition", "(Lcom/devexpress/braroria/AxisLabelPosition;)V", "")]
			set {
				const string __id = "setPosition.(Lcom/devexpress/braroria/AxisLabelPosition;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null position is sent to the Java setter as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe AxisLabelResolveOverlappingOptions ResolveOverlappingOptions {
			[Register ("setResolveOverlappingOptions", "(Lcom/devexpress/braroria/AxisLabelResolveOverlappingOptions;)V", "")]
			set {
				const string __id = "setResolveOverlappingOptions.(Lcom/devexpress/braroria/AxisLabelResolveOverlappingOptions;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// A null options object is forwarded as a Java null, like the other object
					// setters.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe bool Staggered {
			[Register ("setStaggered", "(Z)V", "")]
			set {
				const string __id = "setStaggered.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool maps to the Z JNI argument, so no cleanup is needed.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe string TextFormat {
			[Register ("setTextFormat", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setTextFormat.(Ljava/lang/String;)V";
				// Creates a local Java string for the format; it is released in the finally block
				// below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference on both the normal and the exception path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
