/*
 * Wraps a Java text centre-label object for pie series. The constructor creates it, and four
 * setters forward an auto-size flag, a float content ratio, a style object and a text pattern
 * string to Java over JNI. Values and handles go in one-slot stack buffers. Object arguments are
 * kept alive until each call returns, and the string is turned into a temporary Java string that
 * is released afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/PieCenterTextLabel", DoNotGenerateAcw=true)]
	public class PieCenterTextLabel : PieCenterLabel {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PieCenterTextLabel", typeof (PieCenterTextLabel));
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

		protected PieCenterTextLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe PieCenterTextLabel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe bool AutoSizeText {
			[Register ("setAutoSizeText", "(Z)V", "")]
			set {
				const string __id = "setAutoSizeText.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is marshalled as a Java boolean, matching the Z in the signature.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe float ContentRatio {
			[Register ("setContentRatio", "(F)V", "")]
			set {
				const string __id = "setContentRatio.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe PieCenterTextLabelStyle Style {
			[Register ("setStyle", "(Lcom/devexpress/braroria/PieCenterTextLabelStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/PieCenterTextLabelStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null style is sent as a zero handle, so Java receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe string TextPattern {
			[Register ("setTextPattern", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setTextPattern.(Ljava/lang/String;)V";
				// Creates a new Java string local reference for the length of the call; the
				// managed string itself is never passed to Java.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally so each assignment leaves no local reference behind,
					// even if the Java setter throws. Without this, repeated sets in a loop would
					// fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
