/*
 * Wraps a Java pie series. The constructor creates it, and its setters attach a centre label, data
 * source, hint options, label, start angle, style and sweep direction, each forwarded to the Java
 * setter over JNI. A configured series is handed to PieChart.AddSeries. Object values travel as
 * JNI handles, zero for null, with their wrappers kept alive until the Java call returns; the
 * start angle travels as a plain double.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/PieSeries", DoNotGenerateAcw=true)]
	public class PieSeries : SeriesBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PieSeries", typeof (PieSeries));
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

		protected PieSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe PieSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe PieCenterLabel CenterLabel {
			[Register ("setCenterLabel", "(Lcom/devexpress/braroria/PieCenterLabel;)V", "")]
			set {
				const string __id = "setCenterLabel.(Lcom/devexpress/braroria/PieCenterLabel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Accepts either PieCenterImageLabel or PieCenterTextLabel, since both derive
					// from PieCenterLabel and the Java setter takes the base type.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The property is typed as the IPieSeriesData interface, while the Java setter takes the
		/// PieSeriesData type.
		/// </summary>
		public virtual unsafe IPieSeriesData Data {
			[Register ("setData", "(Lcom/devexpress/braroria/PieSeriesData;)V", "")]
			set {
				const string __id = "setData.(Lcom/devexpress/braroria/PieSeriesData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The explicit cast requires the implementation to be a Java.Lang.Object. A C#
					// class that only implements the interface makes the cast throw
					// InvalidCastException before any JNI call.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the cast throws, because KeepAlive only extends the lifetime
					// of value.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe PieSeriesHintOptions HintOptions {
			[Register ("setHintOptions", "(Lcom/devexpress/braroria/PieSeriesHintOptions;)V", "")]
			set {
				const string __id = "setHintOptions.(Lcom/devexpress/braroria/PieSeriesHintOptions;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe PieSeriesLabel Label {
			[Register ("setLabel", "(Lcom/devexpress/braroria/PieSeriesLabel;)V", "")]
			set {
				const string __id = "setLabel.(Lcom/devexpress/braroria/PieSeriesLabel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Replaces the series label on the Java side; a null value is sent as a zero
					// handle.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe double StartAngle {
			[Register ("setStartAngle", "(D)V", "")]
			set {
				const string __id = "setStartAngle.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The angle goes over as a raw double with no normalization here, so 450, for
				// example, reaches Java as 450, not 90.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe PieSeriesStyle Style {
			[Register ("setStyle", "(Lcom/devexpress/braroria/PieSeriesStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/PieSeriesStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe SweepDirection SweepDirection {
			[Register ("setSweepDirection", "(Lcom/devexpress/braroria/SweepDirection;)V", "")]
			set {
				const string __id = "setSweepDirection.(Lcom/devexpress/braroria/SweepDirection;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// SweepDirection is a reference type here, so null is possible and becomes a
					// zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
