/*
 * Exposes a Java chart view to managed code. Each member packs its arguments into a
 * stack-allocated JNI argument array and calls the Java method with the matching signature on the
 * wrapped instance, using one shared peer-member table. Reference arguments are passed as their
 * Java handle, or as a zero handle for null, and are kept alive until the call returns. The
 * SelectionChanged event puts any number of managed handlers behind one Java listener: it installs
 * that listener through SetSelectionChangedListener on the first add and clears it when the last
 * handler is removed. ChartBaseInvoker is the concrete type used to wrap Java instances, because
 * ChartBase is abstract.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/ChartBase", DoNotGenerateAcw=true)]
	public abstract class ChartBase : global::Android.Views.ViewGroup {
		/// <summary>
		/// Peer-member table keyed by the Java class name and this managed type. Every method
		/// lookup below goes through it, so each id string must name a method that exists on that
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ChartBase", typeof (ChartBase));
		/// <summary>
		/// Raw handle of the Java class, read again from the peer table on each access.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports ChartBase's Java class to the runtime, which compares it against the instance
		/// when it decides how to call into Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same table so the two always
		/// describe the same type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer says whether the wrapper takes over the
		/// reference, copies it or leaves it alone.
		/// </summary>
		protected ChartBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("setTheme", "(I)V", "")]
		public virtual unsafe void SetTheme (int styleResId)
		{
			// Each id joins the Java method name and its JNI signature. Here (I)V means one int
			// argument and a void return, and styleResId is passed unchanged as that int.
			const string __id = "setTheme.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (styleResId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		public virtual unsafe Legend Legend {
			[Register ("setLegend", "(Lcom/devexpress/braroria/Legend;)V", "")]
			set {
				const string __id = "setLegend.(Lcom/devexpress/braroria/Legend;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a zero handle, so Java receives null. Any non-null
					// value must be a Java-backed object for the cast to succeed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value from being collected, and its handle released, until the Java
					// call has finished. Because it sits in finally, this holds even when the call
					// throws.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe SelectionKind SelectionKind {
			[Register ("setSelectionKind", "(Lcom/devexpress/braroria/SelectionKind;)V", "")]
			set {
				// Like the Legend setter, this property only has a set accessor and goes through
				// the same null-to-zero-handle and keep-alive steps.
				const string __id = "setSelectionKind.(Lcom/devexpress/braroria/SelectionKind;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe SelectionMode SelectionMode {
			[Register ("setSelectionMode", "(Lcom/devexpress/braroria/SelectionMode;)V", "")]
			set {
				// Same write-only pattern, this time for the selection mode object.
				const string __id = "setSelectionMode.(Lcom/devexpress/braroria/SelectionMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		[Register ("setSelectionChangedListener", "(Lcom/devexpress/braroria/SelectionChangedListener;)V", "")]
		public virtual unsafe void SetSelectionChangedListener (ISelectionChangedListener listener)
		{
			// Sets the single Java selection listener. The SelectionChanged event's remove path
			// calls this with null once no handlers remain.
			const string __id = "setSelectionChangedListener.(Lcom/devexpress/braroria/SelectionChangedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Weak reference to the implementor currently registered as the Java listener. EventHelper
		/// reads and writes it by ref so that it reuses an existing implementor instead of
		/// registering a second one.
		/// </summary>
		WeakReference weak_implementor_SetSelectionChangedListener;

		/// <summary>
		/// Factory handed to EventHelper; it is used only when the weak reference holds no live
		/// implementor.
		/// </summary>
		ISelectionChangedListenerImplementor __CreateISelectionChangedListenerImplementor ()
		{
			return new ISelectionChangedListenerImplementor (this);
		}

		public event EventHandler<SelectionChangedEventArgs> SelectionChanged {
			add {
				// Reuses the implementor from the weak reference, or creates one and registers it
				// with SetSelectionChangedListener, then appends value to its Handler.
				global::Java.Interop.EventHelper.AddEventHandler<ISelectionChangedListener, ISelectionChangedListenerImplementor> (
						ref weak_implementor_SetSelectionChangedListener,
						__CreateISelectionChangedListenerImplementor,
						SetSelectionChangedListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes value from Handler. When __IsEmpty reports no handlers left, the Java
				// listener is cleared by passing null to SetSelectionChangedListener.
				global::Java.Interop.EventHelper.RemoveEventHandler<ISelectionChangedListener, ISelectionChangedListenerImplementor> (
						ref weak_implementor_SetSelectionChangedListener,
						ISelectionChangedListenerImplementor.__IsEmpty,
						__v => SetSelectionChangedListener (null),
						__h => __h.Handler -= value);
			}
		}

		[Register ("setHintListener", "(Lcom/devexpress/braroria/HintListener;)V", "")]
		public virtual unsafe void SetHintListener (IHintListener listener)
		{
			// The hint listener has no event wrapper; the object is passed straight to Java with
			// the same handle and keep-alive handling.
			const string __id = "setHintListener.(Lcom/devexpress/braroria/HintListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		[Register ("getSelectedItems", "()[Lcom/devexpress/braroria/SeriesPointInfo;", "")]
		public virtual unsafe SeriesPointInfo[] GetSelectedItems ()
		{
			const string __id = "getSelectedItems.()[Lcom/devexpress/braroria/SeriesPointInfo;";
			// No arguments, so null is passed as the argument array. The result is a local
			// reference to a Java array.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the Java array to a managed SeriesPointInfo array. TransferLocalRef hands
			// the local reference over to the conversion.
			return (SeriesPointInfo[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (SeriesPointInfo));
		}

		[Register ("setSelected", "(IIZ)V", "")]
		public virtual unsafe void SetSelected (int seriesIndex, int pointIndex, bool selected)
		{
			// (IIZ)V takes two ints and a boolean, packed in that order: series, point, selected.
			const string __id = "setSelected.(IIZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (seriesIndex);
			__args [1] = new JniArgumentValue (pointIndex);
			__args [2] = new JniArgumentValue (selected);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[Register ("hideHint", "()V", "")]
		public virtual unsafe void HideHint ()
		{
			const string __id = "hideHint.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Register ("showHint", "(Landroid/graphics/Point;)V", "")]
		public virtual unsafe void ShowHint (global::Android.Graphics.Point point)
		{
			// This overload passes an android.graphics.Point; the (II)V overload below takes
			// series and point indices instead.
			const string __id = "showHint.(Landroid/graphics/Point;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (point);
			}
		}

		[Register ("showHint", "(II)V", "")]
		public virtual unsafe void ShowHint (int seriesIndex, int pointIndex)
		{
			// The id's signature is what tells this overload apart from the Point one, since the
			// Java method name is the same.
			const string __id = "showHint.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (seriesIndex);
			__args [1] = new JniArgumentValue (pointIndex);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[Register ("suspendRender", "()V", "")]
		public virtual unsafe void SuspendRender ()
		{
			// Takes no arguments and passes a null argument array; ResumeRender below has the same
			// form.
			const string __id = "suspendRender.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Register ("resumeRender", "()V", "")]
		public virtual unsafe void ResumeRender ()
		{
			const string __id = "resumeRender.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Register ("onLayout", "(ZIIII)V", "")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// Forwards the ViewGroup layout arguments (changed flag, then left, top, right and
			// bottom edges) to Java onLayout in that exact order.
			const string __id = "onLayout.(ZIIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (changed);
			__args [1] = new JniArgumentValue (l);
			__args [2] = new JniArgumentValue (t);
			__args [3] = new JniArgumentValue (r);
			__args [4] = new JniArgumentValue (b);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/ChartBase", DoNotGenerateAcw=true)]
	internal class ChartBaseInvoker : global::DevExpress.Xamarin.Android.Charts.ChartBase {

		/// <summary>
		/// Wraps a Java ChartBase instance that has no more specific managed wrapper. The handle
		/// and its ownership go straight to the base class.
		/// </summary>
		public ChartBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Registered under the invoker type, so ThresholdType matches an invoker's own type and
		/// its calls dispatch virtually into Java.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ChartBase", typeof (ChartBaseInvoker));
		 
		/// <summary>
		/// Returns the invoker's own table, so calls made through an invoker are looked up with
		/// ChartBaseInvoker as the managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns ChartBaseInvoker as the managed type, matching the table above rather than
		/// ChartBase's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
