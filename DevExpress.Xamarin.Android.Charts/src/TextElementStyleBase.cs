/*
 * Intermediate style peer for Java text elements. It adds a TextStyle setting on top of StyleBase
 * and passes the TextStyle object's handle to Java. There is no public constructor, so subclasses
 * such as TitleStyle create the actual Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/TextElementStyleBase", DoNotGenerateAcw=true)]
	public class TextElementStyleBase : StyleBase {
		/// <summary>
		/// JNI table for the Java text element style base class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/TextElementStyleBase", typeof (TextElementStyleBase));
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
		/// Only wraps an existing Java reference.
		/// </summary>
		protected TextElementStyleBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The property and its type share a name. The setter takes a TextStyle peer and passes it
		/// to Java as an object reference.
		/// </summary>
		public virtual unsafe TextStyle TextStyle {
			[Register ("setTextStyle", "(Lcom/devexpress/braroria/TextStyle;)V", "")]
			set {
				const string __id = "setTextStyle.(Lcom/devexpress/braroria/TextStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle, so Java receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the TextStyle wrapper alive while its raw handle is in use.
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
