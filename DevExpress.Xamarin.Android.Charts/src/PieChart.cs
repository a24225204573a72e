/*
 * Wraps a Java pie chart object. The constructor creates it from an Android context, attribute
 * set, style attribute and render mode, and the instance then manages series and settings through
 * JNI calls. AddSeries, RemoveSeries and RemoveAllSeries hand PieSeries wrappers to Java by
 * handle. The Hint, SelectionBehavior and Style setters replace chart-wide options. Each object
 * argument becomes its JNI handle, zero for null, and its wrapper is kept alive until the Java
 * call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/PieChart", DoNotGenerateAcw=true)]
	public class PieChart : ChartBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PieChart", typeof (PieChart));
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
		/// Wraps a chart that already exists in Java; no Java constructor runs on this path.
		/// </summary>
		protected PieChart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;ILcom/devexpress/braroria/RenderMode;)V", "")]
		public unsafe PieChart (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, RenderMode renderMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so the four-argument Java
			// constructor runs at most once per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;ILcom/devexpress/braroria/RenderMode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null context, attrs or renderMode is passed to Java as null; no check is made
				// on this side.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				__args [3] = new JniArgumentValue ((renderMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderMode).Handle);
				// The same argument buffer serves both creation steps. It must stay valid until
				// FinishCreateInstance returns, which the stack allocation inside this method
				// guarantees.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the three wrappers alive until creation completes. Only their raw handles
				// sit in the buffer, so a collection could otherwise release the Java references
				// in the middle of the call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
				global::System.GC.KeepAlive (renderMode);
			}
		}

		[Register ("addSeries", "(Lcom/devexpress/braroria/PieSeries;)V", "")]
		public virtual unsafe void AddSeries (PieSeries series)
		{
			const string __id = "addSeries.(Lcom/devexpress/braroria/PieSeries;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((series == null) ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (series);
			}
		}

		[Register ("removeSeries", "(Lcom/devexpress/braroria/PieSeries;)V", "")]
		public virtual unsafe void RemoveSeries (PieSeries series)
		{
			const string __id = "removeSeries.(Lcom/devexpress/braroria/PieSeries;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((series == null) ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (series);
			}
		}

		[Register ("removeAllSeries", "()V", "")]
		public virtual unsafe void RemoveAllSeries ()
		{
			const string __id = "removeAllSeries.()V";
			// Takes no arguments, so the argument buffer is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// This setter and the two after it each replace one chart-wide option, and each accepts
		/// null, which is sent as a zero handle.
		/// </summary>
		public virtual unsafe PieHint Hint {
			[Register ("setHint", "(Lcom/devexpress/braroria/PieHint;)V", "")]
			set {
				const string __id = "setHint.(Lcom/devexpress/braroria/PieHint;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe SelectionBehavior SelectionBehavior {
			[Register ("setSelectionBehavior", "(Lcom/devexpress/braroria/SelectionBehavior;)V", "")]
			set {
				const string __id = "setSelectionBehavior.(Lcom/devexpress/braroria/SelectionBehavior;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe PieChartStyle Style {
			[Register ("setStyle", "(Lcom/devexpress/braroria/PieChartStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/PieChartStyle;)V";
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
