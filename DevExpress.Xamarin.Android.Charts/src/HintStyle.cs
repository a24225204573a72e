/*
 * Style settings for a hint: a default-constructed Java style object receives line styles for the
 * argument and value crosshair lines, plus an item indent. Each setting is a write-only property
 * that passes the value's Java handle, or Java null, to the matching setter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/HintStyle", DoNotGenerateAcw=true)]
	public class HintStyle : HintStyleBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/HintStyle", typeof (HintStyle));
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

		protected HintStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe HintStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java handle already exists, so only one Java style backs the
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Only the handle of the CrosshairLineStyle is passed, so the managed object and the Java
		/// style refer to the same Java object.
		/// </summary>
		public virtual unsafe CrosshairLineStyle ArgumentLineStyle {
			[Register ("setArgumentLineStyle", "(Lcom/devexpress/braroria/CrosshairLineStyle;)V", "")]
			set {
				const string __id = "setArgumentLineStyle.(Lcom/devexpress/braroria/CrosshairLineStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// This property is a boxed Java Integer rather than int, so null can be sent and reaches
		/// Java as null; an indent of 8 must be passed as new Java.Lang.Integer(8).
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer ItemsIndent {
			[Register ("setItemsIndent", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setItemsIndent.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the boxed Integer alive until the call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same pattern as ArgumentLineStyle, for the value line.
		/// </summary>
		public virtual unsafe CrosshairLineStyle ValueLineStyle {
			[Register ("setValueLineStyle", "(Lcom/devexpress/braroria/CrosshairLineStyle;)V", "")]
			set {
				const string __id = "setValueLineStyle.(Lcom/devexpress/braroria/CrosshairLineStyle;)V";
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
