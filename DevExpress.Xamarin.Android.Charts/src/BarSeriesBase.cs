/*
 * Shared base for bar series wrappers, adding write-only bar settings that each make one JNI call
 * to the matching Java setter. Primitive settings pass the value directly; object settings pass a
 * Java handle and keep the argument alive across the call. BarSeries derives from this type and
 * adds the label and colorizer setters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/BarSeriesBase", DoNotGenerateAcw=true)]
	public class BarSeriesBase : Series {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BarSeriesBase", typeof (BarSeriesBase));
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

		protected BarSeriesBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The double travels as a JNI double with no range check here; any bounds are left to the
		/// Java setter.
		/// </summary>
		public virtual unsafe double BarWidth {
			[Register ("setBarWidth", "(D)V", "")]
			set {
				const string __id = "setBarWidth.(D)V";
				// One slot holds the single argument; the stackalloc memory lives only until the
				// setter returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The bool maps to a JNI boolean, as the (Z)V signature in the key requires.
		/// </summary>
		public virtual unsafe bool ColorEach {
			[Register ("setColorEach", "(Z)V", "")]
			set {
				const string __id = "setColorEach.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe LegendItemsBehavior LegendItemsBehavior {
			[Register ("setLegendItemsBehavior", "(Lcom/devexpress/braroria/LegendItemsBehavior;)V", "")]
			set {
				const string __id = "setLegendItemsBehavior.(Lcom/devexpress/braroria/LegendItemsBehavior;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a null Java reference; any other value is passed by its
					// handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe BarSeriesStyle Style {
			[Register ("setStyle", "(Lcom/devexpress/braroria/BarSeriesStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/BarSeriesStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Without this, the style wrapper could be collected once its handle is read,
					// and its finalizer could drop the reference mid-call.
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
