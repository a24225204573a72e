/*
 * Wraps a Java numeric strip object for C#. The public constructor creates it through the Java
 * no-argument constructor, and the two double limit properties pass each assigned value straight
 * to the Java setter over JNI. A static peer-member table shared by all instances resolves the
 * class and caches the setter IDs; nothing is read back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/NumericStrip", DoNotGenerateAcw=true)]
	public class NumericStrip : StripBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/NumericStrip", typeof (NumericStrip));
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

		protected NumericStrip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NumericStrip () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, so only one Java peer exists
			// per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe double MinLimit {
			[Register ("setMinLimit", "(D)V", "")]
			set {
				const string __id = "setMinLimit.(D)V";
				// The limit travels by value in a one-slot stack buffer. No range check happens on
				// this side, so any ordering of the two limits reaches Java unchanged.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe double MaxLimit {
			[Register ("setMaxLimit", "(D)V", "")]
			set {
				const string __id = "setMaxLimit.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
