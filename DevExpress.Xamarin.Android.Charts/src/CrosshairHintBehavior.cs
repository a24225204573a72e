/*
 * Managed wrapper for the Java crosshair hint behavior. The public constructor creates the Java
 * object, and write-only properties then switch its argument and value labels and lines, group
 * header, point highlighting, label position and series limit. Each setter packs one JNI argument
 * on the stack and invokes the matching Java setter. Strings and objects need extra handling for
 * references and lifetimes. Nothing is cached, so these settings live only in the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/CrosshairHintBehavior", DoNotGenerateAcw=true)]
	public class CrosshairHintBehavior : HintBehavior {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/CrosshairHintBehavior", typeof (CrosshairHintBehavior));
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

		protected CrosshairHintBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe CrosshairHintBehavior () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java side created this object; returning avoids
			// building a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef lets the wrapper take over the new local reference instead of
			// leaking it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after SetHandle, so Java code calling back during
			// construction reaches this peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe bool ArgumentLabelVisible {
			[Register ("setArgumentLabelVisible", "(Z)V", "")]
			set {
				const string __id = "setArgumentLabelVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The bool is sent as a JNI boolean, so true becomes 1 and false becomes 0.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe bool ArgumentLineVisible {
			[Register ("setArgumentLineVisible", "(Z)V", "")]
			set {
				const string __id = "setArgumentLineVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe string GroupHeaderTextPattern {
			[Register ("setGroupHeaderTextPattern", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setGroupHeaderTextPattern.(Ljava/lang/String;)V";
				// The text is copied into a new Java string; the finally block deletes that local
				// reference whether or not the setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public virtual unsafe bool GroupHeaderVisible {
			[Register ("setGroupHeaderVisible", "(Z)V", "")]
			set {
				const string __id = "setGroupHeaderVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe bool HighlightPoint {
			[Register ("setHighlightPoint", "(Z)V", "")]
			set {
				const string __id = "setHighlightPoint.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe CrosshairLabelPositionBase LabelPosition {
			[Register ("setLabelPosition", "(Lcom/devexpress/braroria/CrosshairLabelPositionBase;)V", "")]
			set {
				const string __id = "setLabelPosition.(Lcom/devexpress/braroria/CrosshairLabelPositionBase;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Any derived label-position wrapper can be passed; its own handle is sent,
					// and null becomes Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Stops the position wrapper from being collected, and its Java reference
					// released, before the call completes.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe int MaxSeriesCount {
			[Register ("setMaxSeriesCount", "(I)V", "")]
			set {
				const string __id = "setMaxSeriesCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The int is passed unchanged; for example, 3 reaches Java as the int 3, with no
				// managed-side check of zero or negative values.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe bool ValueLabelVisible {
			[Register ("setValueLabelVisible", "(Z)V", "")]
			set {
				const string __id = "setValueLabelVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe bool ValueLineVisible {
			[Register ("setValueLineVisible", "(Z)V", "")]
			set {
				const string __id = "setValueLineVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
