/*
 * Wraps a Java style object for line indicators, derived from StyleBase, with two write-only
 * settings. One is a stroke given as a boxed Java Integer, the other a thickness given as a boxed
 * Java Float. The default constructor creates the Java object, and the handle constructor wraps
 * one that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/LineIndicatorStyle", DoNotGenerateAcw=true)]
	public class LineIndicatorStyle : StyleBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LineIndicatorStyle", typeof (LineIndicatorStyle));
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

		protected LineIndicatorStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe LineIndicatorStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// These are the same construction steps as in the other bound classes: skip if a
			// handle exists, otherwise create, attach the handle, then finish.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Takes Java.Lang.Integer rather than int, so null can be passed and arrives at the Java
		/// setter as null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer Stroke {
			[Register ("setStroke", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setStroke.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the boxed Integer alive until the JNI call has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Boxed like Stroke; a null value reaches the Java setter as null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float StrokeThickness {
			[Register ("setStrokeThickness", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setStrokeThickness.(Ljava/lang/Float;)V";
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
