/*
 * Base wrapper for axis labels that forwards a style object and a visibility flag to the Java
 * label through JNI. It only adopts existing Java handles; AxisLabel adds a constructor and more
 * settings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisLabelBase", DoNotGenerateAcw=true)]
	public class AxisLabelBase : ChartElement {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisLabelBase", typeof (AxisLabelBase));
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

		protected AxisLabelBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A null style reaches the Java setter as null, and the wrapper is kept alive until the
		/// call returns.
		/// </summary>
		public virtual unsafe AxisLabelStyle Style {
			[Register ("setStyle", "(Lcom/devexpress/braroria/AxisLabelStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/AxisLabelStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe bool Visible {
			[Register ("setVisible", "(Z)V", "")]
			set {
				const string __id = "setVisible.(Z)V";
				// Resolved through AxisLabelBase's own table, so this setVisible is distinct from
				// AxisBase's method with the same name.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
