/*
 * Base wrapper for bar labels that adds write-only Behavior and Style setters on top of
 * SeriesLabel, each forwarding its argument to the Java object in one JNI call. It has no public
 * constructor, so instances come from BarSeriesLabel or from the runtime wrapping an existing Java
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/BarSeriesLabelBase", DoNotGenerateAcw=true)]
	public class BarSeriesLabelBase : SeriesLabel {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BarSeriesLabelBase", typeof (BarSeriesLabelBase));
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
		/// Protected, so only subclasses and the runtime's handle-wrapping path reach it.
		/// </summary>
		protected BarSeriesLabelBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Behavior takes one of the BarSeriesLabelBehavior values, Cut or Moving.
		/// </summary>
		public virtual unsafe BarSeriesLabelBehavior Behavior {
			[Register ("setBehavior", "(Lcom/devexpress/braroria/BarSeriesLabelBehavior;)V", "")]
			set {
				const string __id = "setBehavior.(Lcom/devexpress/braroria/BarSeriesLabelBehavior;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument alive until the JNI call has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe SeriesLabelStyle Style {
			[Register ("setStyle", "(Lcom/devexpress/braroria/SeriesLabelStyle;)V", "")]
			set {
				// The key names SeriesLabelStyle rather than a bar-specific style, so any
				// SeriesLabelStyle instance fits.
				const string __id = "setStyle.(Lcom/devexpress/braroria/SeriesLabelStyle;)V";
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
