using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/Chart", DoNotGenerateAcw=true)]
	public class Chart : ChartBase {
		/// <summary>
		/// Caches the Java class reference and the method IDs for this type. Every call below looks
		/// up its method here by its string key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/Chart", typeof (Chart));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this bound class to the runtime, which uses them
		/// to tell calls on this type apart from calls on managed subclasses of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Chart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The signature lists Context, AttributeSet, int and RenderMode with a void return. It
		/// must match a Java constructor exactly, or the lookup fails.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;ILcom/devexpress/braroria/RenderMode;)V", "")]
		public unsafe Chart (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, RenderMode renderMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so an existing Java object is not
			// replaced by a new one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;ILcom/devexpress/braroria/RenderMode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				// Any of the object arguments may be null and reaches Java as a null reference.
				// defStyleAttr is copied as a plain int, so 0 goes across as 0.
				__args [3] = new JniArgumentValue ((renderMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderMode).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// All three object arguments are kept alive until construction finishes, so their
				// handles stay valid during the Java constructor.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
				global::System.GC.KeepAlive (renderMode);
			}
		}

		/// <summary>
		/// Passes the series handle to the Java addSeries method. A null series is sent as a null
		/// Java reference rather than rejected here.
		/// </summary>
		[Register ("addSeries", "(Lcom/devexpress/braroria/Series;)V", "")]
		public virtual unsafe void AddSeries (Series series)
		{
			const string __id = "addSeries.(Lcom/devexpress/braroria/Series;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((series == null) ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (series);
			}
		}

		/// <summary>
		/// Mirrors AddSeries but calls removeSeries. The managed series object is only kept alive
		/// until the call returns, and is not changed or disposed here.
		/// </summary>
		[Register ("removeSeries", "(Lcom/devexpress/braroria/Series;)V", "")]
		public virtual unsafe void RemoveSeries (Series series)
		{
			const string __id = "removeSeries.(Lcom/devexpress/braroria/Series;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((series == null) ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (series);
			}
		}

		/// <summary>
		/// The double is passed unchanged, with no range check on the managed side.
		/// </summary>
		public virtual unsafe double AxisMaxZoomPercent {
			[Register ("setAxisMaxZoomPercent", "(D)V", "")]
			set {
				const string __id = "setAxisMaxZoomPercent.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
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
		/// The Y axis setter takes the NumericAxisY type, while the X axis setter takes the general
		/// AxisX type.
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

		/// <summary>
		/// Both navigation setters take the same AxisNavigationMode wrapper, but each calls its own
		/// Java method for its axis.
		/// </summary>
		public virtual unsafe AxisNavigationMode AxisXNavigationMode {
			[Register ("setAxisXNavigationMode", "(Lcom/devexpress/braroria/AxisNavigationMode;)V", "")]
			set {
				const string __id = "setAxisXNavigationMode.(Lcom/devexpress/braroria/AxisNavigationMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe AxisNavigationMode AxisYNavigationMode {
			[Register ("setAxisYNavigationMode", "(Lcom/devexpress/braroria/AxisNavigationMode;)V", "")]
			set {
				const string __id = "setAxisYNavigationMode.(Lcom/devexpress/braroria/AxisNavigationMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe Hint Hint {
			[Register ("setHint", "(Lcom/devexpress/braroria/Hint;)V", "")]
			set {
				const string __id = "setHint.(Lcom/devexpress/braroria/Hint;)V";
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
		/// Booleans travel as JNI booleans, signature Z, and need no KeepAlive.
		/// </summary>
		public virtual unsafe bool Rotated {
			[Register ("setRotated", "(Z)V", "")]
			set {
				const string __id = "setRotated.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe bool ScrollIndicatorsEnabled {
			[Register ("setScrollIndicatorsEnabled", "(Z)V", "")]
			set {
				const string __id = "setScrollIndicatorsEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe ChartStyle Style {
			[Register ("setStyle", "(Lcom/devexpress/braroria/ChartStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/ChartStyle;)V";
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
