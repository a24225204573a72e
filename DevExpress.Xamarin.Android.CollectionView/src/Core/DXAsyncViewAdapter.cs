/*
 * Exposes a Java list-view adapter class to managed code over JNI, and lets Java call back into
 * managed overrides. Each Java method has a public virtual member that packs its arguments into a
 * stack-allocated JniArgumentValue array and calls Java through the shared _members table. It also
 * has a static n_ callback and a lazily cached delegate, named in the Register attribute, that
 * route Java calls to a managed override. Object arguments travel as raw handles, with null sent
 * as IntPtr.Zero, and GC.KeepAlive holds them until the call returns. The ItemsViewAdapter event
 * is layered on the ItemsViewAdapterListener property through a weakly held listener implementor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Core {

  /// <summary>
  /// DoNotGenerateAcw=true tells the Android build that the Java class already exists, so no Java
  /// callable wrapper is produced for this type; the string is the JNI class name that every member
  /// below resolves against.
  /// </summary>
  [global::Android.Runtime.Register ("com/devexpress/bravivia/core/DXAsyncViewAdapter", DoNotGenerateAcw=true)]
  public class DXAsyncViewAdapter : global::Java.Lang.Object {
	/// <summary>
	/// One table per class, keyed by the JNI class name. Every InstanceMethods call below looks up
	/// its Java method by a "name.signature" string through this table, so all members share the
	/// same class reference and method-ID cache.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/bravivia/core/DXAsyncViewAdapter", typeof (DXAsyncViewAdapter));

	/// <summary>
	/// Holds the listener implementor shared by the ItemsViewAdapter event accessors, so later
	/// handlers attach to the same Java listener instead of installing a new one. Being weak, it
	/// does not by itself keep the implementor alive.
	/// </summary>
	global::System.WeakReference? weak_implementor___SetItemsViewAdapterListener;

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// The base Java.Lang.Object machinery reads this to learn which Java class and member
		// cache belong to instances of this type.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		// Java class handle the base class compares against when choosing between virtual and
		// nonvirtual dispatch for calls made on a managed subclass.
		get { return class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		// The managed type that counts as the exact peer of the Java class; any other runtime type
		// is treated as a subclass when dispatching.
		get { return _members.ManagedPeerType; }
	}

	internal static IntPtr class_ref {
		get {
			// Handle of the JNI class reference held by the peer table; it stays valid as long as
			// _members exists.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Wraps an already existing Java object; transfer states whether this wrapper takes over the
	/// given reference or leaves it with the caller.
	/// </summary>
	protected DXAsyncViewAdapter (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncViewAdapter']/constructor[@name='DXAsyncViewAdapter' and count(parameter)=3 and parameter[1][@type='com.devexpress.bravivia.core.DXListItemViewProvider'] and parameter[2][@type='com.devexpress.bravivia.VirtualScrollPanel'] and parameter[3][@type='com.devexpress.bravivia.core.DXAsyncActionQueue']]"
	[global::Android.Runtime.Register (".ctor", "(Lcom/devexpress/bravivia/core/DXListItemViewProvider;Lcom/devexpress/bravivia/VirtualScrollPanel;Lcom/devexpress/bravivia/core/DXAsyncActionQueue;)V", "")]
	public unsafe DXAsyncViewAdapter (global::Com.Devexpress.Bravivia.Core.IDXListItemViewProvider? provider, global::Com.Devexpress.Bravivia.VirtualScrollPanel? holder, global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueue? actionQueue)
		: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle here means the Java object already exists and the runtime is creating
		// its managed peer, so a second Java object must not be created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Three slots, in the order of the JNI constructor signature: provider, holder, action
			// queue.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// The interface is cast to Java.Lang.Object only to reach its handle; a null argument
			// becomes IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
			__args [1] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
			__args [2] = new JniArgumentValue ((actionQueue == null) ? IntPtr.Zero : actionQueue.Handle);
			// Allocates the Java object for the runtime type GetType(), so a managed subclass gets
			// its own Java peer rather than a plain instance of this class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/bravivia/core/DXListItemViewProvider;Lcom/devexpress/bravivia/VirtualScrollPanel;Lcom/devexpress/bravivia/core/DXAsyncActionQueue;)V", GetType (), __args);
			// TransferLocalRef makes this wrapper the owner of the new local reference, so nothing
			// else may delete it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction after SetHandle has tied the Java object to this wrapper, so
			// a callback Java makes during its constructor can already find the managed peer.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/bravivia/core/DXListItemViewProvider;Lcom/devexpress/bravivia/VirtualScrollPanel;Lcom/devexpress/bravivia/core/DXAsyncActionQueue;)V", this, __args);
		} finally {
			// Until the JNI call returns, __args holds raw handles only; without these calls the
			// managed arguments could be collected and their Java references released mid-call.
			global::System.GC.KeepAlive (provider);
			global::System.GC.KeepAlive (holder);
			global::System.GC.KeepAlive (actionQueue);
		}
	}

	/// <summary>
	/// Cached callback delegate for getAllowCascadeUpdate; it stays null until Java first asks for
	/// it.
	/// </summary>
	static Delegate? cb_getAllowCascadeUpdate;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the Register attribute on the getter, used when Java native methods are
	/// registered for a managed subclass; the delegate is built at most once and then reused.
	/// </summary>
	static Delegate GetGetAllowCascadeUpdateHandler ()
	{
		if (cb_getAllowCascadeUpdate == null)
			cb_getAllowCascadeUpdate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAllowCascadeUpdate);
		return cb_getAllowCascadeUpdate;
	}

	/// <summary>
	/// Entry point from Java: it finds the managed peer of the Java object and reads
	/// AllowCascadeUpdate, so a subclass override of the property answers the Java call.
	/// </summary>
	static bool n_GetAllowCascadeUpdate (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer leaves the incoming reference with the Java caller's frame; the lookup
		// returns the existing wrapper for that object.
		global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.AllowCascadeUpdate;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback delegate for setAllowCascadeUpdate, filled on first use like the getter's.
	/// </summary>
	static Delegate? cb_setAllowCascadeUpdate_Z;
#pragma warning disable 0169
	static Delegate GetSetAllowCascadeUpdate_ZHandler ()
	{
		if (cb_setAllowCascadeUpdate_Z == null)
			cb_setAllowCascadeUpdate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAllowCascadeUpdate_Z);
		return cb_setAllowCascadeUpdate_Z;
	}

	/// <summary>
	/// Java-to-managed path for the setter: the Java boolean arrives as a bool and is assigned
	/// through the virtual property.
	/// </summary>
	static void n_SetAllowCascadeUpdate_Z (IntPtr jnienv, IntPtr native__this, bool value)
	{
		global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.AllowCascadeUpdate = value;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncViewAdapter']/method[@name='getAllowCascadeUpdate' and count(parameter)=0]"
	public virtual unsafe bool AllowCascadeUpdate {
		// Maps the getter to the Java method name, its JNI signature and the connector that
		// supplies the callback delegate.
		[global::Android.Runtime.Register ("getAllowCascadeUpdate", "()Z", "GetGetAllowCascadeUpdateHandler")]
		get {
			// The "name.signature" key by which the peer table finds and caches the Java method
			// ID.
			const string __id = "getAllowCascadeUpdate.()Z";
			// Null arguments because the Java getter takes none. A managed subclass makes this
			// call dispatch nonvirtually to the Java implementation, so a base call from an
			// override does not loop back into the override.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[global::Android.Runtime.Register ("setAllowCascadeUpdate", "(Z)V", "GetSetAllowCascadeUpdate_ZHandler")]
		set {
			const string __id = "setAllowCascadeUpdate.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is passed as a JNI boolean argument.
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached callback delegate for getItemCount.
	/// </summary>
	static Delegate? cb_getItemCount;
#pragma warning disable 0169
	static Delegate GetGetItemCountHandler ()
	{
		if (cb_getItemCount == null)
			cb_getItemCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetItemCount);
		return cb_getItemCount;
	}

	/// <summary>
	/// Lets Java read the item count from a managed override of ItemCount.
	/// </summary>
	static int n_GetItemCount (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ItemCount;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncViewAdapter']/method[@name='getItemCount' and count(parameter)=0]"
	public virtual unsafe int ItemCount {
		[global::Android.Runtime.Register ("getItemCount", "()I", "GetGetItemCountHandler")]
		get {
			const string __id = "getItemCount.()I";
			// Returns whatever count the Java adapter reports; this wrapper keeps no count of its
			// own.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	/// <summary>
	/// Cached callback delegate for getItemsViewAdapterListener.
	/// </summary>
	static Delegate? cb_getItemsViewAdapterListener;
#pragma warning disable 0169
	static Delegate GetGetItemsViewAdapterListenerHandler ()
	{
		if (cb_getItemsViewAdapterListener == null)
			cb_getItemsViewAdapterListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetItemsViewAdapterListener);
		return cb_getItemsViewAdapterListener;
	}

	static IntPtr n_GetItemsViewAdapterListener (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Hands Java a new local reference to the listener's Java object; a null listener is
		// returned as IntPtr.Zero.
		return JNIEnv.ToLocalJniHandle (__this.ItemsViewAdapterListener);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback delegate for setItemsViewAdapterListener.
	/// </summary>
	static Delegate? cb_setItemsViewAdapterListener_Lcom_devexpress_bravivia_core_ItemsViewAdapterListener_;
#pragma warning disable 0169
	static Delegate GetSetItemsViewAdapterListener_Lcom_devexpress_bravivia_core_ItemsViewAdapterListener_Handler ()
	{
		if (cb_setItemsViewAdapterListener_Lcom_devexpress_bravivia_core_ItemsViewAdapterListener_ == null)
			cb_setItemsViewAdapterListener_Lcom_devexpress_bravivia_core_ItemsViewAdapterListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetItemsViewAdapterListener_Lcom_devexpress_bravivia_core_ItemsViewAdapterListener_);
		return cb_setItemsViewAdapterListener_Lcom_devexpress_bravivia_core_ItemsViewAdapterListener_;
	}

	static void n_SetItemsViewAdapterListener_Lcom_devexpress_bravivia_core_ItemsViewAdapterListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
	{
		global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The listener handle from Java is wrapped without taking ownership; a null handle yields
		// null.
		global::Com.Devexpress.Bravivia.Core.IItemsViewAdapterListener? listener = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IItemsViewAdapterListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
		// Assigning through the virtual property lets a managed override see listeners that Java
		// code installs.
		__this.ItemsViewAdapterListener = listener;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncViewAdapter']/method[@name='getItemsViewAdapterListener' and count(parameter)=0]"
	public virtual unsafe global::Com.Devexpress.Bravivia.Core.IItemsViewAdapterListener? ItemsViewAdapterListener {
		[global::Android.Runtime.Register ("getItemsViewAdapterListener", "()Lcom/devexpress/bravivia/core/ItemsViewAdapterListener;", "GetGetItemsViewAdapterListenerHandler")]
		get {
			const string __id = "getItemsViewAdapterListener.()Lcom/devexpress/bravivia/core/ItemsViewAdapterListener;";
			// The Java result arrives as a local reference that GetObject takes over; it returns
			// the existing managed wrapper for that object or creates one, and returns null when
			// Java returns null.
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IItemsViewAdapterListener> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setItemsViewAdapterListener", "(Lcom/devexpress/bravivia/core/ItemsViewAdapterListener;)V", "GetSetItemsViewAdapterListener_Lcom_devexpress_bravivia_core_ItemsViewAdapterListener_Handler")]
		set {
			const string __id = "setItemsViewAdapterListener.(Lcom/devexpress/bravivia/core/ItemsViewAdapterListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the handle of the listener's Java object is passed; null clears the
				// listener on the Java side.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java has taken its own reference to it.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Cached callback delegate for getProvider.
	/// </summary>
	static Delegate? cb_getProvider;
#pragma warning disable 0169
	static Delegate GetGetProviderHandler ()
	{
		if (cb_getProvider == null)
			cb_getProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProvider);
		return cb_getProvider;
	}

	static IntPtr n_GetProvider (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the provider to Java as a new local reference, or IntPtr.Zero for null.
		return JNIEnv.ToLocalJniHandle (__this.Provider);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncViewAdapter']/method[@name='getProvider' and count(parameter)=0]"
	public virtual unsafe global::Com.Devexpress.Bravivia.Core.IDXListItemViewProvider? Provider {
		[global::Android.Runtime.Register ("getProvider", "()Lcom/devexpress/bravivia/core/DXListItemViewProvider;", "GetGetProviderHandler")]
		get {
			const string __id = "getProvider.()Lcom/devexpress/bravivia/core/DXListItemViewProvider;";
			// Reads the provider from the Java adapter each time; the provider given to the
			// constructor is not stored on the managed side.
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IDXListItemViewProvider> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached callback delegate for checkView.
	/// </summary>
	static Delegate? cb_checkView_Landroid_view_View_I;
#pragma warning disable 0169
	static Delegate GetCheckView_Landroid_view_View_IHandler ()
	{
		if (cb_checkView_Landroid_view_View_I == null)
			cb_checkView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_CheckView_Landroid_view_View_I);
		return cb_checkView_Landroid_view_View_I;
	}

	static bool n_CheckView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int index)
	{
		global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The view may be null if Java passed null; the reference stays owned by the caller.
		global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
		// Forwards to the virtual CheckView so an override decides the Java result.
		return __this.CheckView (view, index);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncViewAdapter']/method[@name='checkView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("checkView", "(Landroid/view/View;I)Z", "GetCheckView_Landroid_view_View_IHandler")]
	public virtual unsafe bool CheckView (global::Android.Views.View? view, int index)
	{
		const string __id = "checkView.(Landroid/view/View;I)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Argument order follows the signature "(Landroid/view/View;I)Z": view first, then
			// index.
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue (index);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the view wrapper reachable while Java uses its raw handle.
			global::System.GC.KeepAlive (view);
		}
	}

	/// <summary>
	/// Cached callback delegate for defrostView.
	/// </summary>
	static Delegate? cb_defrostView_I;
#pragma warning disable 0169
	static Delegate GetDefrostView_IHandler ()
	{
		if (cb_defrostView_I == null)
			cb_defrostView_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_DefrostView_I);
		return cb_defrostView_I;
	}

	static void n_DefrostView_I (IntPtr jnienv, IntPtr native__this, int index)
	{
		global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Calls DefrostView on the managed peer, so an override runs when Java defrosts the view
		// at index.
		__this.DefrostView (index);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncViewAdapter']/method[@name='defrostView' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("defrostView", "(I)V", "GetDefrostView_IHandler")]
	public virtual unsafe void DefrostView (int index)
	{
		const string __id = "defrostView.(I)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The index is passed unchanged; this wrapper does not check its range.
		__args [0] = new JniArgumentValue (index);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Cached callback delegate for freezeView.
	/// </summary>
	static Delegate? cb_freezeView_ILandroid_view_View_;
#pragma warning disable 0169
	static Delegate GetFreezeView_ILandroid_view_View_Handler ()
	{
		if (cb_freezeView_ILandroid_view_View_ == null)
			cb_freezeView_ILandroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_FreezeView_ILandroid_view_View_);
		return cb_freezeView_ILandroid_view_View_;
	}

	static void n_FreezeView_ILandroid_view_View_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_view)
	{
		global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
		// Parameter order here is index, then view, the reverse of CheckView and UpdateView.
		__this.FreezeView (index, view);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncViewAdapter']/method[@name='freezeView' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.View']]"
	[global::Android.Runtime.Register ("freezeView", "(ILandroid/view/View;)V", "GetFreezeView_ILandroid_view_View_Handler")]
	public virtual unsafe void FreezeView (int index, global::Android.Views.View? view)
	{
		const string __id = "freezeView.(ILandroid/view/View;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slot 0 takes the index and slot 1 the view, matching "(ILandroid/view/View;)V";
			// swapping them would break the call to Java.
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (view);
		}
	}

	/// <summary>
	/// Cached callback delegate for getViewByIndex.
	/// </summary>
	static Delegate? cb_getViewByIndex_I;
#pragma warning disable 0169
	static Delegate GetGetViewByIndex_IHandler ()
	{
		if (cb_getViewByIndex_I == null)
			cb_getViewByIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetViewByIndex_I);
		return cb_getViewByIndex_I;
	}

	static IntPtr n_GetViewByIndex_I (IntPtr jnienv, IntPtr native__this, int index)
	{
		global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The managed result becomes a fresh local reference for Java; null becomes IntPtr.Zero.
		return JNIEnv.ToLocalJniHandle (__this.GetViewByIndex (index));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncViewAdapter']/method[@name='getViewByIndex' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("getViewByIndex", "(I)Landroid/view/View;", "GetGetViewByIndex_IHandler")]
	public virtual unsafe global::Android.Views.View? GetViewByIndex (int index)
	{
		const string __id = "getViewByIndex.(I)Landroid/view/View;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (index);
		// Takes over the returned local reference and yields null when Java has no view for the
		// index.
		return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Cached callback delegate for getViewTypeByIndex.
	/// </summary>
	static Delegate? cb_getViewTypeByIndex_I;
#pragma warning disable 0169
	static Delegate GetGetViewTypeByIndex_IHandler ()
	{
		if (cb_getViewTypeByIndex_I == null)
			cb_getViewTypeByIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetViewTypeByIndex_I);
		return cb_getViewTypeByIndex_I;
	}

	static int n_GetViewTypeByIndex_I (IntPtr jnienv, IntPtr native__this, int index)
	{
		global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Lets a managed override supply the view type Java asks for.
		return __this.GetViewTypeByIndex (index);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncViewAdapter']/method[@name='getViewTypeByIndex' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("getViewTypeByIndex", "(I)I", "GetGetViewTypeByIndex_IHandler")]
	public virtual unsafe int GetViewTypeByIndex (int index)
	{
		const string __id = "getViewTypeByIndex.(I)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (index);
		// Returns the Java int unchanged; this wrapper gives the value no meaning.
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
	}

	/// <summary>
	/// Cached callback delegate for isItemIndexExist.
	/// </summary>
	static Delegate? cb_isItemIndexExist_I;
#pragma warning disable 0169
	static Delegate GetIsItemIndexExist_IHandler ()
	{
		if (cb_isItemIndexExist_I == null)
			cb_isItemIndexExist_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsItemIndexExist_I);
		return cb_isItemIndexExist_I;
	}

	static bool n_IsItemIndexExist_I (IntPtr jnienv, IntPtr native__this, int index)
	{
		global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Forwards the existence check to the virtual IsItemIndexExist.
		return __this.IsItemIndexExist (index);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncViewAdapter']/method[@name='isItemIndexExist' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("isItemIndexExist", "(I)Z", "GetIsItemIndexExist_IHandler")]
	public virtual unsafe bool IsItemIndexExist (int index)
	{
		const string __id = "isItemIndexExist.(I)Z";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (index);
		// The Java adapter alone decides whether the index exists; this wrapper does no range
		// check.
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
	}

	/// <summary>
	/// Cached callback delegate for recycleView.
	/// </summary>
	static Delegate? cb_recycleView_Landroid_view_View_II;
#pragma warning disable 0169
	static Delegate GetRecycleView_Landroid_view_View_IIHandler ()
	{
		if (cb_recycleView_Landroid_view_View_II == null)
			cb_recycleView_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_RecycleView_Landroid_view_View_II);
		return cb_recycleView_Landroid_view_View_II;
	}

	static void n_RecycleView_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int index, int viewType)
	{
		global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
		// Passes view, index and view type from Java on to the virtual RecycleView in the same
		// order.
		__this.RecycleView (view, index, viewType);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncViewAdapter']/method[@name='recycleView' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[global::Android.Runtime.Register ("recycleView", "(Landroid/view/View;II)V", "GetRecycleView_Landroid_view_View_IIHandler")]
	public virtual unsafe void RecycleView (global::Android.Views.View? view, int index, int viewType)
	{
		const string __id = "recycleView.(Landroid/view/View;II)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Three slots in signature order "(Landroid/view/View;II)V": view, index, view type.
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue (index);
			__args [2] = new JniArgumentValue (viewType);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Holds the view wrapper until the Java call has returned.
			global::System.GC.KeepAlive (view);
		}
	}

	/// <summary>
	/// Cached callback delegate for setLoadMoreProvider.
	/// </summary>
	static Delegate? cb_setLoadMoreProvider_Lcom_devexpress_bravivia_core_DXItemViewProvider_;
#pragma warning disable 0169
	static Delegate GetSetLoadMoreProvider_Lcom_devexpress_bravivia_core_DXItemViewProvider_Handler ()
	{
		if (cb_setLoadMoreProvider_Lcom_devexpress_bravivia_core_DXItemViewProvider_ == null)
			cb_setLoadMoreProvider_Lcom_devexpress_bravivia_core_DXItemViewProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLoadMoreProvider_Lcom_devexpress_bravivia_core_DXItemViewProvider_);
		return cb_setLoadMoreProvider_Lcom_devexpress_bravivia_core_DXItemViewProvider_;
	}

	static void n_SetLoadMoreProvider_Lcom_devexpress_bravivia_core_DXItemViewProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loadMoreProvider)
	{
		global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the incoming provider handle; a null handle yields null, and null is passed on as
		// is.
		global::Com.Devexpress.Bravivia.Core.IDXItemViewProvider? loadMoreProvider = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.IDXItemViewProvider> (native_loadMoreProvider, JniHandleOwnership.DoNotTransfer);
		__this.SetLoadMoreProvider (loadMoreProvider);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncViewAdapter']/method[@name='setLoadMoreProvider' and count(parameter)=1 and parameter[1][@type='com.devexpress.bravivia.core.DXItemViewProvider']]"
	[global::Android.Runtime.Register ("setLoadMoreProvider", "(Lcom/devexpress/bravivia/core/DXItemViewProvider;)V", "GetSetLoadMoreProvider_Lcom_devexpress_bravivia_core_DXItemViewProvider_Handler")]
	public virtual unsafe void SetLoadMoreProvider (global::Com.Devexpress.Bravivia.Core.IDXItemViewProvider? loadMoreProvider)
	{
		const string __id = "setLoadMoreProvider.(Lcom/devexpress/bravivia/core/DXItemViewProvider;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null provider is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((loadMoreProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loadMoreProvider).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the provider wrapper alive for the duration of the call.
			global::System.GC.KeepAlive (loadMoreProvider);
		}
	}

	/// <summary>
	/// Cached callback delegate for setSyncModeOn.
	/// </summary>
	static Delegate? cb_setSyncModeOn_Z;
#pragma warning disable 0169
	static Delegate GetSetSyncModeOn_ZHandler ()
	{
		if (cb_setSyncModeOn_Z == null)
			cb_setSyncModeOn_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSyncModeOn_Z);
		return cb_setSyncModeOn_Z;
	}

	static void n_SetSyncModeOn_Z (IntPtr jnienv, IntPtr native__this, bool value)
	{
		global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Lets a managed override observe Java's calls to setSyncModeOn.
		__this.SetSyncModeOn (value);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncViewAdapter']/method[@name='setSyncModeOn' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register ("setSyncModeOn", "(Z)V", "GetSetSyncModeOn_ZHandler")]
	public virtual unsafe void SetSyncModeOn (bool value)
	{
		const string __id = "setSyncModeOn.(Z)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The flag is passed as a JNI boolean; what it changes is decided on the Java side.
		__args [0] = new JniArgumentValue (value);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Cached callback delegate for the two-argument updateView overload.
	/// </summary>
	static Delegate? cb_updateView_Landroid_view_View_I;
#pragma warning disable 0169
	static Delegate GetUpdateView_Landroid_view_View_IHandler ()
	{
		if (cb_updateView_Landroid_view_View_I == null)
			cb_updateView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_UpdateView_Landroid_view_View_I);
		return cb_updateView_Landroid_view_View_I;
	}

	static bool n_UpdateView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int index)
	{
		global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
		// Dispatches to the two-argument UpdateView overload, so an override of that overload
		// answers Java.
		return __this.UpdateView (view, index);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncViewAdapter']/method[@name='updateView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("updateView", "(Landroid/view/View;I)Z", "GetUpdateView_Landroid_view_View_IHandler")]
	public virtual unsafe bool UpdateView (global::Android.Views.View? view, int index)
	{
		// The JNI signature in this key is what tells this overload apart from the three-argument
		// one; both share the Java name updateView.
		const string __id = "updateView.(Landroid/view/View;I)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue (index);
			// Returns Java's boolean result unchanged.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (view);
		}
	}

	/// <summary>
	/// Cached callback delegate for the three-argument updateView overload, kept apart from the
	/// two-argument one because their signatures differ.
	/// </summary>
	static Delegate? cb_updateView_Landroid_view_View_IZ;
#pragma warning disable 0169
	static Delegate GetUpdateView_Landroid_view_View_IZHandler ()
	{
		if (cb_updateView_Landroid_view_View_IZ == null)
			cb_updateView_Landroid_view_View_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZ_Z) n_UpdateView_Landroid_view_View_IZ);
		return cb_updateView_Landroid_view_View_IZ;
	}

	static bool n_UpdateView_Landroid_view_View_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int index, bool forceSyncUpdate)
	{
		global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
		// Forwards forceSyncUpdate as the third argument to the matching managed overload.
		return __this.UpdateView (view, index, forceSyncUpdate);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncViewAdapter']/method[@name='updateView' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
	[global::Android.Runtime.Register ("updateView", "(Landroid/view/View;IZ)Z", "GetUpdateView_Landroid_view_View_IZHandler")]
	public virtual unsafe bool UpdateView (global::Android.Views.View? view, int index, bool forceSyncUpdate)
	{
		// Key with signature "(Landroid/view/View;IZ)Z", selecting the overload that takes the
		// extra boolean.
		const string __id = "updateView.(Landroid/view/View;IZ)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue (index);
			// The force flag goes last, as a JNI boolean.
			__args [2] = new JniArgumentValue (forceSyncUpdate);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (view);
		}
	}

	/// <summary>
	/// The event shares the listener set through ItemsViewAdapterListener, so subscribing replaces
	/// any listener assigned directly through that property, and directly assigning a listener
	/// detaches the event's implementor from Java.
	/// </summary>
	public event global::System.EventHandler<global::Com.Devexpress.Bravivia.Core.ItemsViewAdapterEventArgs> ItemsViewAdapter {
		add {
			// Reuses the implementor held in the weak reference if it is still alive. Otherwise it
			// creates one with the factory below and installs it as the Java listener, then adds
			// the handler to the implementor.
			global::Java.Interop.EventHelper.AddEventHandler<global::Com.Devexpress.Bravivia.Core.IItemsViewAdapterListener, global::Com.Devexpress.Bravivia.Core.IItemsViewAdapterListenerImplementor>(
					ref weak_implementor___SetItemsViewAdapterListener,
					__CreateIItemsViewAdapterListenerImplementor,
					(v) => ItemsViewAdapterListener = v,
					(inst) => inst.Handler += value);
		}
		// After removing the handler, the listener is cleared only once the implementor reports
		// __IsEmpty, so other subscribers keep receiving events.
		remove {
			// The setter lambda ignores its argument and assigns null, which removes the listener
			// on the Java side.
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Devexpress.Bravivia.Core.IItemsViewAdapterListener, global::Com.Devexpress.Bravivia.Core.IItemsViewAdapterListenerImplementor>(
				ref weak_implementor___SetItemsViewAdapterListener,
				global::Com.Devexpress.Bravivia.Core.IItemsViewAdapterListenerImplementor.__IsEmpty,
				(v) => ItemsViewAdapterListener = null,
				(inst) => inst.Handler -= value);
		}
	}

	/// <summary>
	/// Factory that EventHelper calls when no live implementor exists; it passes this adapter to
	/// the implementor's constructor.
	/// </summary>
	global::Com.Devexpress.Bravivia.Core.IItemsViewAdapterListenerImplementor __CreateIItemsViewAdapterListenerImplementor ()
	{
		return new global::Com.Devexpress.Bravivia.Core.IItemsViewAdapterListenerImplementor (this);
	}
}
}
