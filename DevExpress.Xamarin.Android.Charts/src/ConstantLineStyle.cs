/*
 * Wraps a Java style object for constant lines. The public constructor creates it, SetDashes sends
 * a dash pattern as a Java float array, and Stroke and Thickness set boxed Java values, with null
 * passed through as Java null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/ConstantLineStyle", DoNotGenerateAcw=true)]
	public class ConstantLineStyle : StyleBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ConstantLineStyle", typeof (ConstantLineStyle));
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

		protected ConstantLineStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ConstantLineStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java creation when the Java side has already bound this instance to a handle.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("setDashes", "([F)V", "")]
		public virtual unsafe void SetDashes (float[] dashes)
		{
			const string __id = "setDashes.([F)V";
			// Copies the managed floats into a new Java float array local reference; for a null
			// array, the check in finally skips both the copy-back and the release.
			IntPtr native_dashes = JNIEnv.NewArray (dashes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dashes);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (dashes != null) {
					// Copies the Java array contents back into the caller's array after the call,
					// so any change the Java method made to the elements shows up in dashes.
					JNIEnv.CopyArray (native_dashes, dashes);
					JNIEnv.DeleteLocalRef (native_dashes);
				}
				// Keeps the managed array reachable until all JNI work on it is done.
				global::System.GC.KeepAlive (dashes);
			}
		}

		public virtual unsafe global::Java.Lang.Integer Stroke {
			[Register ("setStroke", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setStroke.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Java setter takes a boxed Integer, so null is a valid argument and
					// reaches Java as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe global::Java.Lang.Float Thickness {
			[Register ("setThickness", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setThickness.(Ljava/lang/Float;)V";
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
