/*
 * Base binding for hint elements, with two write-only settings: an on/off flag and a show mode. It
 * has no public constructor, so objects come from subclasses such as Hint or from wrapped Java
 * references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/HintBase", DoNotGenerateAcw=true)]
	public class HintBase : ChartElement {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/HintBase", typeof (HintBase));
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

		protected HintBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The bool crosses as JNI boolean "Z"; as a value type it needs no KeepAlive, unlike the
		/// object-valued setter below.
		/// </summary>
		public virtual unsafe bool Enabled {
			[Register ("setEnabled", "(Z)V", "")]
			set {
				const string __id = "setEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe HintShowMode ShowMode {
			[Register ("setShowMode", "(Lcom/devexpress/braroria/HintShowMode;)V", "")]
			set {
				const string __id = "setShowMode.(Lcom/devexpress/braroria/HintShowMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The expected values are the HintShowMode constants; null is sent as a Java
					// null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
