/*
 * Base peer for Java chart titles. It forwards style, text and visibility to Java setters. It has
 * no public constructor, so it either wraps an existing Java object or is built by a subclass.
 * Style passes a handle, Text uses a temporary Java string, and Visible is sent by value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/TitleBase", DoNotGenerateAcw=true)]
	public class TitleBase : ChartElement {
		/// <summary>
		/// JNI table for the Java title base class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/TitleBase", typeof (TitleBase));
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
		/// The only constructor, which adopts the given Java reference.
		/// </summary>
		protected TitleBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe TitleStyle Style {
			[Register ("setStyle", "(Lcom/devexpress/braroria/TitleStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/TitleStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null TitleStyle reaches Java as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The style wrapper is kept alive until setStyle returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe string Text {
			[Register ("setText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setText.(Ljava/lang/String;)V";
				// Creates a temporary Java string that this setter owns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary string whether or not the call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public virtual unsafe bool Visible {
			[Register ("setVisible", "(Z)V", "")]
			set {
				const string __id = "setVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sent as a JNI boolean, with no references to clean up.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
