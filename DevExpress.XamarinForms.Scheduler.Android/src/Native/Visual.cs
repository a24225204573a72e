// Binding of the native scheduler's Android views.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using DevExpress.XamarinAndroid.Scheduler.Interop;
using DevExpress.XamarinAndroid.Scheduler.Visual.Data;

namespace DevExpress.XamarinAndroid.Scheduler.Visual {
	/// <summary>
	/// Binds an existing Java view group; DoNotGenerateAcw means no Java wrapper class is generated
	/// for it, and its methods forward through JNI to the Java object behind Handle.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/ManagedLayoutViewGroup", DoNotGenerateAcw=true)]
	public class ManagedLayoutViewGroup : ViewGroup {
		/// <summary>
		/// JNI lookup table for this Java class, shared by all instances. Each call below names its
		/// method as "name.signature". That string must match the Java declaration exactly, or the
		/// method lookup fails when the call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/ManagedLayoutViewGroup", typeof (ManagedLayoutViewGroup));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the runtime, which compares them with an instance's actual type when choosing how to
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists. There is
		/// no public constructor, so managed code can only receive a ManagedLayoutViewGroup, not
		/// create one.
		/// </summary>
		protected ManagedLayoutViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[Register ("onLayout", "(ZIIII)V", "")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// The values are packed in the order of the signature (ZIIII): one boolean, then left,
			// top, right and bottom. The stackalloc buffer lives only until this method returns,
			// which is long enough for the synchronous call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (changed);
			__args [1] = new JniArgumentValue (l);
			__args [2] = new JniArgumentValue (t);
			__args [3] = new JniArgumentValue (r);
			__args [4] = new JniArgumentValue (b);
			// When this object is exactly ManagedLayoutViewGroup, the Java method is dispatched
			// virtually. For a managed subclass it is called non-virtually on this class, so a
			// subclass override of OnLayout that calls base reaches the Java code instead of
			// itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onLayout.(ZIIII)V", this, __args);
		}
		[Register ("viewLoaded", "(Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;Landroid/view/View;)V", "")]
		public unsafe void ViewLoaded (IViewProviderContainer viewProviderContainer, View view)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument becomes IntPtr.Zero, which Java receives as null; otherwise the
			// wrapper's JNI handle is passed, not a copy of the object.
			__args [0] = new JniArgumentValue ((viewProviderContainer == null) ? IntPtr.Zero : viewProviderContainer.Handle);
			__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : view.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("viewLoaded.(Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;Landroid/view/View;)V", this, __args);
		}
	}

	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/DayViewBase", DoNotGenerateAcw=true)]
	public class DayViewBase : View {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/DayViewBase", typeof (DayViewBase));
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
		/// The runtime uses this to wrap a Java DayViewBase that already exists, when one crosses
		/// into managed code.
		/// </summary>
		protected DayViewBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DayViewBase (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. A non-zero value means the runtime is already
			// attaching this object to a Java instance, so a second Java object must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() is passed rather than typeof(DayViewBase), so a managed subclass gets
				// an instance of its own Java class. SetHandle takes ownership of the returned
				// local reference before FinishCreateInstance completes construction with the same
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Only context's raw handle went into the buffer. Keeping context reachable until
				// this point stops the GC from collecting it, and releasing its reference, while
				// the Java constructor runs.
				global::System.GC.KeepAlive (context);
			}
		}
		[Register ("resetLayout", "(Lcom/devexpress/xamarinandroid/scheduler/visual/data/DayViewInfoBase;)V", "")]
		public unsafe void ResetLayout (DayViewInfoBase viewInfo)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null viewInfo is sent as Java null.
			__args [0] = new JniArgumentValue ((viewInfo == null) ? IntPtr.Zero : viewInfo.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetLayout.(Lcom/devexpress/xamarinandroid/scheduler/visual/data/DayViewInfoBase;)V", this, __args);
		}
		[Register ("setCurrentTimePosition", "(D)V", "")]
		public unsafe void SetCurrentTimePosition (double rowIndex)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// This is sent as a Java double (D), so a fractional value such as 7.5 reaches Java
			// unchanged rather than being rounded to a row.
			__args [0] = new JniArgumentValue (rowIndex);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setCurrentTimePosition.(D)V", this, __args);
		}
		[Register ("setTopRowIndex", "(D)V", "")]
		public unsafe void SetTopRowIndex (double rowIndex)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Like SetCurrentTimePosition, this passes the double as is, with no range check on
			// the managed side.
			__args [0] = new JniArgumentValue (rowIndex);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setTopRowIndex.(D)V", this, __args);
		}
		[Register ("setNativeDayViewBaseInterop", "(Lcom/devexpress/xamarinandroid/scheduler/interop/INativeDayViewBaseInterop;)V", "")]
		public unsafe void SetNativeDayViewBaseInterop (INativeDayViewBaseInterop interop)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The interop object is handed over by its JNI handle; passing null sends Java null.
			__args [0] = new JniArgumentValue ((interop == null) ? IntPtr.Zero : interop.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setNativeDayViewBaseInterop.(Lcom/devexpress/xamarinandroid/scheduler/interop/INativeDayViewBaseInterop;)V", this, __args);
		}
		[Register ("requestIdle", "()V", "")]
		public unsafe void RequestIdle ()
		{
			// The method takes no arguments, so null stands in for the argument buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("requestIdle.()V", this, null);
		}
		[Register ("setNativeIdleProvider", "(Lcom/devexpress/xamarinandroid/scheduler/interop/INativeIdleProvider;)V", "")]
		public unsafe void SetNativeIdleProvider (INativeIdleProvider provider)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The provider goes over as a JNI handle, and null becomes Java null.
			__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : provider.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setNativeIdleProvider.(Lcom/devexpress/xamarinandroid/scheduler/interop/INativeIdleProvider;)V", this, __args);
		}
		[Register ("setNativeGestureListener", "(Lcom/devexpress/xamarinandroid/scheduler/interop/INativeGestureListener;)V", "")]
		public unsafe void SetNativeGestureListener (INativeGestureListener listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The listener goes over as a JNI handle, and null becomes Java null.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : listener.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setNativeGestureListener.(Lcom/devexpress/xamarinandroid/scheduler/interop/INativeGestureListener;)V", this, __args);
		}
	}

	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/visual/MonthView", DoNotGenerateAcw=true)]
	public class MonthView : View {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/visual/MonthView", typeof (MonthView));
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
		/// The runtime uses this to wrap an existing Java MonthView; it does not create one.
		/// </summary>
		protected MonthView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MonthView (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in DayViewBase, a non-zero Handle means the runtime is already attaching this
			// object to a Java instance, so construction is skipped.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() lets a managed subclass construct its own Java class; the local
				// reference is taken over by SetHandle before FinishCreateInstance runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// This keeps context alive until the Java constructor has finished, since only its
				// handle was passed.
				global::System.GC.KeepAlive (context);
			}
		}
		/// <summary>
		/// Unlike DayViewBase.ResetLayout, this takes SchedulerViewInfoBase. The parameter type and
		/// the signature string naming that class must change together.
		/// </summary>
		[Register ("resetLayout", "(Lcom/devexpress/xamarinandroid/scheduler/visual/data/SchedulerViewInfoBase;)V", "")]
		public unsafe void ResetLayout (SchedulerViewInfoBase viewInfo)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((viewInfo == null) ? IntPtr.Zero : viewInfo.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetLayout.(Lcom/devexpress/xamarinandroid/scheduler/visual/data/SchedulerViewInfoBase;)V", this, __args);
		}
		[Register ("setNativeMonthViewInterop", "(Lcom/devexpress/xamarinandroid/scheduler/interop/INativeMonthViewInterop;)V", "")]
		public unsafe void SetNativeMonthViewInterop (INativeMonthViewInterop interop)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((interop == null) ? IntPtr.Zero : interop.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setNativeMonthViewInterop.(Lcom/devexpress/xamarinandroid/scheduler/interop/INativeMonthViewInterop;)V", this, __args);
		}
		[Register ("requestIdle", "()V", "")]
		public unsafe void RequestIdle ()
		{
			// The method takes no arguments, so null replaces the argument buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("requestIdle.()V", this, null);
		}
		[Register ("setNativeIdleProvider", "(Lcom/devexpress/xamarinandroid/scheduler/interop/INativeIdleProvider;)V", "")]
		public unsafe void SetNativeIdleProvider (INativeIdleProvider provider)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : provider.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setNativeIdleProvider.(Lcom/devexpress/xamarinandroid/scheduler/interop/INativeIdleProvider;)V", this, __args);
		}
		[Register ("setNativeGestureListener", "(Lcom/devexpress/xamarinandroid/scheduler/interop/INativeGestureListener;)V", "")]
		public unsafe void SetNativeGestureListener (INativeGestureListener listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : listener.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setNativeGestureListener.(Lcom/devexpress/xamarinandroid/scheduler/interop/INativeGestureListener;)V", this, __args);
		}
	}
}
