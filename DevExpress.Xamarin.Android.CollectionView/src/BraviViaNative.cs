/*
 * Wraps a Java ViewGroup that shows a scrolling list, so C# code can set its sizes, spacing,
 * flags, providers and listeners through properties and call UpdateItems, Rebuild, ScrollToItem
 * and MoveItem. Every member is a thin JNI call through the shared _members table: getters invoke
 * the Java getter and wrap any returned object as a managed peer, while setters pack their
 * argument into a stack buffer and invoke the Java setter. The managed object holds no state of
 * its own beyond its Java handle, so every read returns the current Java value. Object arguments
 * are kept alive with GC.KeepAlive until their call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia {
	/// <summary>
	/// The native list that the collection view's renderer drives.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/bravivia/BraviViaNative", DoNotGenerateAcw=true)]
	public class BraviViaNative : global::Android.Views.ViewGroup {
		/// <summary>
		/// One lookup table for this Java class, shared by all instances, which caches method IDs
		/// by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/BraviViaNative", typeof (BraviViaNative));

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java view; transfer decides whether this peer owns the reference.
		/// </summary>
		protected BraviViaNative (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("onLayout", "(ZIIII)V", "")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// Overrides ViewGroup.OnLayout and hands the five values to the Java onLayout, in the
			// order changed, left, top, right, bottom, matching the (ZIIII)V signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (changed);
			__args [1] = new JniArgumentValue (l);
			__args [2] = new JniArgumentValue (t);
			__args [3] = new JniArgumentValue (r);
			__args [4] = new JniArgumentValue (b);
			// The name-and-signature key is written inline here instead of in an __id constant;
			// the format is the same.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onLayout.(ZIIII)V", this, __args);
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BraviViaNative (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// When a Java object is already bound, construction stops and the context is never
			// passed to Java.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as Java null; otherwise the context's Java handle is
				// used.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Both steps get the same argument buffer, since which step runs the Java
				// constructor depends on whether GetType() is this class or a subclass.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the context reachable until both creation steps are done.
				GC.KeepAlive (context);
			}
		}

		public virtual unsafe global::Com.Devexpress.Bravivia.DXLOrientation Orientation {
			[Register ("getOrientation", "()Lcom/devexpress/bravivia/DXLOrientation;", "")]
			get {
				// The returned local reference is taken over by the DXLOrientation peer; a Java
				// null comes back as null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOrientation.()Lcom/devexpress/bravivia/DXLOrientation;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.DXLOrientation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOrientation", "(Lcom/devexpress/bravivia/DXLOrientation;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as Java null; any other value must be a Java.Lang.Object peer.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOrientation.(Lcom/devexpress/bravivia/DXLOrientation;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Ints pass straight through; units and limits belong to the Java view, and this wrapper
		/// checks nothing.
		/// </summary>
		public virtual unsafe int MinItemSize {
			[Register ("getMinItemSize", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMinItemSize.()I", this, null);
			}
			[Register ("setMinItemSize", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMinItemSize.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Separate Java property from MinItemSize; this wrapper enforces no relation between them.
		/// </summary>
		public virtual unsafe int ItemSize {
			[Register ("getItemSize", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getItemSize.()I", this, null);
			}
			[Register ("setItemSize", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setItemSize.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Like the other size properties, a read always asks Java, so it reflects any change Java
		/// made itself.
		/// </summary>
		public virtual unsafe int ItemSpacing {
			[Register ("getItemSpacing", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getItemSpacing.()I", this, null);
			}
			[Register ("setItemSpacing", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setItemSpacing.(I)V", this, __args);
			}
		}

		/// <summary>
		/// The group properties mirror the item ones, each with its own Java getter and setter.
		/// </summary>
		public virtual unsafe int GroupItemSpacing {
			[Register ("getGroupItemSpacing", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getGroupItemSpacing.()I", this, null);
			}
			[Register ("setGroupItemSpacing", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setGroupItemSpacing.(I)V", this, __args);
			}
		}

		public virtual unsafe int MinGroupItemSize {
			[Register ("getMinGroupItemSize", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMinGroupItemSize.()I", this, null);
			}
			[Register ("setMinGroupItemSize", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMinGroupItemSize.(I)V", this, __args);
			}
		}

		public virtual unsafe int GroupItemSize {
			[Register ("getGroupItemSize", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getGroupItemSize.()I", this, null);
			}
			[Register ("setGroupItemSize", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setGroupItemSize.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Exchanged as a raw int, with no conversion to a color type in this wrapper.
		/// </summary>
		public virtual unsafe int IndicatorColor {
			[Register ("getIndicatorColor", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getIndicatorColor.()I", this, null);
			}
			[Register ("setIndicatorColor", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setIndicatorColor.(I)V", this, __args);
			}
		}

		/// <summary>
		/// The Java getter uses the is- prefix; the bool travels as a JNI boolean in both
		/// directions.
		/// </summary>
		public virtual unsafe bool PullToRefreshEnabled {
			[Register ("isPullToRefreshEnabled", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isPullToRefreshEnabled.()Z", this, null);
			}
			[Register ("setPullToRefreshEnabled", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPullToRefreshEnabled.(Z)V", this, __args);
			}
		}

		public virtual unsafe bool LoadMoreEnabled {
			[Register ("isLoadMoreEnabled", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isLoadMoreEnabled.()Z", this, null);
			}
			[Register ("setLoadMoreEnabled", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLoadMoreEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Writable as well as readable, so the refresh flag can be set from C# as well as queried.
		/// </summary>
		public virtual unsafe bool Refreshing {
			[Register ("isRefreshing", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isRefreshing.()Z", this, null);
			}
			[Register ("setRefreshing", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRefreshing.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// On the Java side this getter uses a get- prefix, unlike the is- getters around it; the
		/// C# name hides the difference.
		/// </summary>
		public virtual unsafe bool AllowCascadeUpdate {
			[Register ("getAllowCascadeUpdate", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getAllowCascadeUpdate.()Z", this, null);
			}
			[Register ("setAllowCascadeUpdate", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAllowCascadeUpdate.(Z)V", this, __args);
			}
		}

		public virtual unsafe bool ScrollBarVisible {
			[Register ("isScrollBarVisible", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isScrollBarVisible.()Z", this, null);
			}
			[Register ("setScrollBarVisible", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setScrollBarVisible.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// An implementation written in C# must derive from Java.Lang.Object, because the setter
		/// casts value to it to obtain a handle; any other type throws InvalidCastException.
		/// </summary>
		public virtual unsafe global::Com.Devexpress.Bravivia.Core.IDXListItemViewProvider ItemsViewProvider {
			[Register ("getItemsViewProvider", "()Lcom/devexpress/bravivia/core/DXListItemViewProvider;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getItemsViewProvider.()Lcom/devexpress/bravivia/core/DXListItemViewProvider;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IDXListItemViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setItemsViewProvider", "(Lcom/devexpress/bravivia/core/DXListItemViewProvider;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setItemsViewProvider.(Lcom/devexpress/bravivia/core/DXListItemViewProvider;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe global::Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProvider SwipeItemsViewProvider {
			[Register ("getSwipeItemsViewProvider", "()Lcom/devexpress/bravivia/swipes/DXSwipeItemsViewProvider;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSwipeItemsViewProvider.()Lcom/devexpress/bravivia/swipes/DXSwipeItemsViewProvider;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSwipeItemsViewProvider", "(Lcom/devexpress/bravivia/swipes/DXSwipeItemsViewProvider;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSwipeItemsViewProvider.(Lcom/devexpress/bravivia/swipes/DXSwipeItemsViewProvider;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Accepts any IListViewListener that is also a Java.Lang.Object, such as
		/// IListViewListenerImplementor, whose handler fields turn Java callbacks into C# events.
		/// </summary>
		public virtual unsafe global::Com.Devexpress.Bravivia.IListViewListener Listener {
			[Register ("getListener", "()Lcom/devexpress/bravivia/ListViewListener;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getListener.()Lcom/devexpress/bravivia/ListViewListener;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.IListViewListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setListener", "(Lcom/devexpress/bravivia/ListViewListener;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setListener.(Lcom/devexpress/bravivia/ListViewListener;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same cast rule as the other object setters: the listener must be a Java.Lang.Object, or
		/// null.
		/// </summary>
		public virtual unsafe global::Com.Devexpress.Bravivia.Swipes.ISwipeViewListener SwipeViewListener {
			[Register ("getSwipeViewListener", "()Lcom/devexpress/bravivia/swipes/SwipeViewListener;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSwipeViewListener.()Lcom/devexpress/bravivia/swipes/SwipeViewListener;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Swipes.ISwipeViewListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSwipeViewListener", "(Lcom/devexpress/bravivia/swipes/SwipeViewListener;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSwipeViewListener.(Lcom/devexpress/bravivia/swipes/SwipeViewListener;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		[Register ("updateItems", "()V", "")]
		public virtual unsafe void UpdateItems ()
		{
			// Takes no arguments and returns nothing; what gets refreshed is decided by the Java
			// view.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateItems.()V", this, null);
		}

		[Register ("rebuild", "()V", "")]
		public virtual unsafe void Rebuild ()
		{
			// Like UpdateItems, a bare call into Java with no managed bookkeeping.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("rebuild.()V", this, null);
		}

		[Register ("scrollToItem", "(I)V", "")]
		public virtual unsafe void ScrollToItem (int index)
		{
			// The index is not checked here; range handling is left to Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("scrollToItem.(I)V", this, __args);
		}

		[Register ("moveItem", "(IILjava/lang/Runnable;Ljava/lang/Runnable;Z)V", "")]
		public virtual unsafe void MoveItem (int fromIndex, int toIndex, global::Java.Lang.IRunnable updateSource, global::Java.Lang.IRunnable complete, bool animate)
		{
			// Either runnable may be null and is then sent as Java null; a non-null one must be a
			// Java.Lang.Object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (fromIndex);
				__args [1] = new JniArgumentValue (toIndex);
				__args [2] = new JniArgumentValue ((updateSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateSource).Handle);
				__args [3] = new JniArgumentValue ((complete == null) ? IntPtr.Zero : ((global::Java.Lang.Object) complete).Handle);
				// The argument order must match the (IILjava/lang/Runnable;Ljava/lang/Runnable;Z)V
				// signature: both indices, both runnables, then animate.
				__args [4] = new JniArgumentValue (animate);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("moveItem.(IILjava/lang/Runnable;Ljava/lang/Runnable;Z)V", this, __args);
			} finally {
				// Both runnables stay reachable until the Java call returns, even if the caller
				// drops them.
				GC.KeepAlive (updateSource);
				GC.KeepAlive (complete);
			}
		}
	}
}
