/*
 * Wraps a Java series that can be bound to an X axis, a numeric Y axis, a data source and hint
 * options, on top of the display settings in SeriesBase. All four properties are write-only object
 * setters that send the value's Java handle, or a Java null for null. With no public constructor,
 * instances come from subclasses or from Java through the protected wrapping constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/Series", DoNotGenerateAcw=true)]
	public class Series : SeriesBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/Series", typeof (Series));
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
		/// Called by subclasses and by the runtime to wrap an existing Java object. The handle and
		/// its ownership pass straight to SeriesBase.
		/// </summary>
		protected Series (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe AxisX AxisX {
			[Register ("setAxisX", "(Lcom/devexpress/braroria/AxisX;)V", "")]
			set {
				const string __id = "setAxisX.(Lcom/devexpress/braroria/AxisX;)V";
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
		/// The Java setter takes the NumericAxisY type, so only numeric Y axes can be assigned
		/// through this property.
		/// </summary>
		public virtual unsafe NumericAxisY AxisY {
			[Register ("setAxisY", "(Lcom/devexpress/braroria/NumericAxisY;)V", "")]
			set {
				const string __id = "setAxisY.(Lcom/devexpress/braroria/NumericAxisY;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe IXYSeriesData Data {
			[Register ("setData", "(Lcom/devexpress/braroria/XYSeriesData;)V", "")]
			set {
				const string __id = "setData.(Lcom/devexpress/braroria/XYSeriesData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Data is typed as the IXYSeriesData interface, so the implementation must
					// derive from Java.Lang.Object, or this cast throws InvalidCastException
					// before Java is called.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Typed as SeriesHintOptions, so a SeriesCrosshairOptions instance can be assigned here.
		/// </summary>
		public virtual unsafe SeriesHintOptions HintOptions {
			[Register ("setHintOptions", "(Lcom/devexpress/braroria/SeriesHintOptions;)V", "")]
			set {
				const string __id = "setHintOptions.(Lcom/devexpress/braroria/SeriesHintOptions;)V";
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
