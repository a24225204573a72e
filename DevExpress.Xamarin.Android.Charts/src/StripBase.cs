/*
 * Base peer for Java strip elements. It forwards label, legend text, limit flags, style and
 * visibility settings to Java setters. It has no public constructor, only the handle-wrapping one,
 * so instances come from wrapping an existing Java object or from a subclass. Object-valued
 * settings pass handles and keep the wrapper alive during the call. String settings create and
 * then delete a temporary Java string. Boolean settings go by value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/StripBase", DoNotGenerateAcw=true)]
	public class StripBase : ChartElement {
		/// <summary>
		/// This table shadows ChartElement's table, so lookups resolve against the strip base Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/StripBase", typeof (StripBase));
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
		/// The only constructor. It adopts an existing Java reference, with ownership handling
		/// chosen by the caller's transfer value.
		/// </summary>
		protected StripBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A StripAxisLabel is passed by handle, so later changes made to that label object act on
		/// the same Java object the strip holds, unless the Java side copies it.
		/// </summary>
		public virtual unsafe StripAxisLabel AxisLabel {
			[Register ("setAxisLabel", "(Lcom/devexpress/braroria/StripAxisLabel;)V", "")]
			set {
				const string __id = "setAxisLabel.(Lcom/devexpress/braroria/StripAxisLabel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null label is sent as zero, and Java receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe string LegendText {
			[Register ("setLegendText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setLegendText.(Ljava/lang/String;)V";
				// A temporary Java string is created for the legend text and released in the
				// finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs whether or not the Java call throws, so the local reference is always
					// freed.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The max limit flag is sent as a JNI boolean; its meaning is decided on the Java side.
		/// </summary>
		public virtual unsafe bool MaxLimitEnabled {
			[Register ("setMaxLimitEnabled", "(Z)V", "")]
			set {
				const string __id = "setMaxLimitEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The min limit flag is forwarded the same way as the max limit flag.
		/// </summary>
		public virtual unsafe bool MinLimitEnabled {
			[Register ("setMinLimitEnabled", "(Z)V", "")]
			set {
				const string __id = "setMinLimitEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe StripStyle Style {
			[Register ("setStyle", "(Lcom/devexpress/braroria/StripStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/StripStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The style handle, or zero for null, is sent to Java setStyle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the style wrapper alive until the call ends.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Visibility on the chart is set separately from VisibleInLegend below.
		/// </summary>
		public virtual unsafe bool Visible {
			[Register ("setVisible", "(Z)V", "")]
			set {
				const string __id = "setVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A separate flag controls whether the strip appears in the legend.
		/// </summary>
		public virtual unsafe bool VisibleInLegend {
			[Register ("setVisibleInLegend", "(Z)V", "")]
			set {
				const string __id = "setVisibleInLegend.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
