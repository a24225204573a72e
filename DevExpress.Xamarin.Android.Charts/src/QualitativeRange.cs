/*
 * Wraps a Java range for a string-valued axis and sets its bounds as strings: Min and Max, and
 * VisualMin and VisualMax. Each setter creates a Java string, calls the Java setter and deletes
 * the string's local reference in a finally block, so no reference leaks when the call throws. The
 * four bounds go through four separate Java setters, each sent exactly as given.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/QualitativeRange", DoNotGenerateAcw=true)]
	public class QualitativeRange : RangeBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/QualitativeRange", typeof (QualitativeRange));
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
		/// Wraps a range object that already exists on the Java side; transfer decides who owns the
		/// passed reference.
		/// </summary>
		protected QualitativeRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a new Java range with no arguments; the bounds are set afterwards through the
		/// setters.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe QualitativeRange () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe string Min {
			[Register ("setMin", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setMin.(Ljava/lang/String;)V";
				// The Java string is created before the try, so the finally only runs once there
				// is a reference to delete.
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

		public virtual unsafe string Max {
			[Register ("setMax", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setMax.(Ljava/lang/String;)V";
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

		public virtual unsafe string VisualMin {
			[Register ("setVisualMin", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setVisualMin.(Ljava/lang/String;)V";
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

		public virtual unsafe string VisualMax {
			[Register ("setVisualMax", "(Ljava/lang/String;)V", "")]
			set {
				// Only the name part of this key differs between the four setters; all of them
				// share the signature (Ljava/lang/String;)V.
				const string __id = "setVisualMax.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes only this call's string reference; the range object itself is not
					// affected.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
