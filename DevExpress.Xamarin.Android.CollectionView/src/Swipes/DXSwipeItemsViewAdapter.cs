/*
 * Exposes a Java swipe-items adapter object to C#, forwarding each property and method through JNI
 * to the Java instance whose handle the base Java.Lang.Object holds. Calls go two ways: the public
 * virtual members marshal their arguments and invoke the Java methods, while the static n_
 * callbacks let Java call back into a C# subclass that overrides those members. Each callback is
 * tied to its Java method by the handler name in the member's Register attribute, is wrapped into
 * a delegate on first request and is then cached in a static field. The shared _members table
 * holds the Java class and the method lookups used by every call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Swipes {
	[Register ("com/devexpress/bravivia/swipes/DXSwipeItemsViewAdapter", DoNotGenerateAcw=true)]
	public class DXSwipeItemsViewAdapter : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, read from the shared peer members; new hides the base
		/// class's member of the same name.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected DXSwipeItemsViewAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Built once per type and shared by all instances, it pairs the Java class name with this
		/// managed type and looks up methods by the name and signature strings below, so those
		/// strings must match the Java signatures exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/bravivia/swipes/DXSwipeItemsViewAdapter", typeof (DXSwipeItemsViewAdapter));
		//
		// Summary:
		//         Creates a new instance of DXSwipeItemsViewAdapter.
		[Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/bravivia/swipes/SwipeViewListener;ZILcom/devexpress/bravivia/swipes/DXSwipeItemsViewProvider;)V", "")]
		public unsafe DXSwipeItemsViewAdapter (global::Android.Content.Context context, global::Com.Devexpress.Bravivia.Swipes.ISwipeViewListener listener, bool isVerticalLayout, int containerIndex, global::Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProvider provider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached, as when Java created
			// the object and the runtime is activating its C# peer, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Five arguments in the order of the JNI signature: Context, listener, boolean,
				// int, provider; a null reference goes to Java as a zero handle, which Java sees
				// as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
				__args [2] = new JniArgumentValue (isVerticalLayout);
				__args [3] = new JniArgumentValue (containerIndex);
				__args [4] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)provider).Handle);
				// StartCreateInstance allocates the Java object; when GetType() is a C# subclass,
				// the Java type it creates is that subclass's Java counterpart, so Java calls on
				// the object can reach the C# overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/bravivia/swipes/SwipeViewListener;ZILcom/devexpress/bravivia/swipes/DXSwipeItemsViewProvider;)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance runs the Java constructor on
				// this instance; TransferLocalRef lets the wrapper take over the local reference,
				// so nothing else deletes it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/bravivia/swipes/SwipeViewListener;ZILcom/devexpress/bravivia/swipes/DXSwipeItemsViewProvider;)V", this, __args);
			} finally {
				// KeepAlive stops the argument wrappers from being collected, and their Java
				// references released, before the JNI call has finished using their handles.
				GC.KeepAlive (context);
				GC.KeepAlive (listener);
				GC.KeepAlive (provider);
			}
		}

		/// <summary>
		/// Cached callback delegate; null until GetGetContainerIndexHandler first builds it.
		/// </summary>
		static Delegate cb_getContainerIndex;

		/// <summary>
		/// Named in ContainerIndex's Register attribute; the runtime asks for it when binding a C#
		/// subclass that overrides the property, and the delegate is built once and reused
		/// afterwards.
		/// </summary>
		static Delegate GetGetContainerIndexHandler ()
		{
			if (cb_getContainerIndex == null)
				cb_getContainerIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetContainerIndex);
			return cb_getContainerIndex;
		}

		static int n_GetContainerIndex (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject with DoNotTransfer finds the managed peer without taking over the
			// reference Java still owns, and the virtual property then runs the C# override.
			return Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Swipes.DXSwipeItemsViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ContainerIndex;
		}

		static Delegate cb_getIsListViewVertical;

		static Delegate GetGetIsListViewVerticalHandler ()
		{
			if (cb_getIsListViewVertical == null)
				cb_getIsListViewVertical = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsListViewVertical);
			return cb_getIsListViewVertical;
		}

		/// <summary>
		/// Same route as n_GetContainerIndex: find the managed peer, then read the virtual property
		/// so any override answers Java.
		/// </summary>
		static bool n_GetIsListViewVertical (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Swipes.DXSwipeItemsViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsListViewVertical;
		}

		static Delegate cb_getSwipeItemsInfo_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_;

		static Delegate GetGetSwipeItemsInfo_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler ()
		{
			if (cb_getSwipeItemsInfo_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_ == null)
				cb_getSwipeItemsInfo_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSwipeItemsInfo_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_);
			return cb_getSwipeItemsInfo_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_;
		}

		/// <summary>
		/// Both the adapter and the group are resolved from handles Java keeps owning; a zero
		/// native_swipeGroup yields a null group for the override.
		/// </summary>
		static IntPtr n_GetSwipeItemsInfo_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swipeGroup)
		{
			global::Com.Devexpress.Bravivia.Swipes.DXSwipeItemsViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Swipes.DXSwipeItemsViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup swipeGroup = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup> (native_swipeGroup, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the returned object, or zero
			// for null, which Java then takes as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.GetSwipeItemsInfo (swipeGroup));
		}

		static Delegate cb_isFullSwipeAllowed_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_;

		static Delegate GetIsFullSwipeAllowed_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler ()
		{
			if (cb_isFullSwipeAllowed_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_ == null)
				cb_isFullSwipeAllowed_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsFullSwipeAllowed_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_);
			return cb_isFullSwipeAllowed_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_;
		}

		static bool n_IsFullSwipeAllowed_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swipeGroup)
		{
			global::Com.Devexpress.Bravivia.Swipes.DXSwipeItemsViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Swipes.DXSwipeItemsViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup swipeGroup = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup> (native_swipeGroup, JniHandleOwnership.DoNotTransfer);
			// The bool from the C# override is returned to Java as its boolean result.
			return __this.IsFullSwipeAllowed (swipeGroup);
		}

		static Delegate cb_isSwipeAllowed_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_;

		static Delegate GetIsSwipeAllowed_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler ()
		{
			if (cb_isSwipeAllowed_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_ == null)
				cb_isSwipeAllowed_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsSwipeAllowed_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_);
			return cb_isSwipeAllowed_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_;
		}

		static bool n_IsSwipeAllowed_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swipeGroup)
		{
			global::Com.Devexpress.Bravivia.Swipes.DXSwipeItemsViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Swipes.DXSwipeItemsViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup swipeGroup = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup> (native_swipeGroup, JniHandleOwnership.DoNotTransfer);
			return __this.IsSwipeAllowed (swipeGroup);
		}

		static Delegate cb_itemTap_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_;

		static Delegate GetItemTap_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler ()
		{
			if (cb_itemTap_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ == null)
				cb_itemTap_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_ItemTap_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_);
			return cb_itemTap_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_;
		}

		/// <summary>
		/// itemIndex is a plain int and passes through unchanged; only the group handle needs to be
		/// turned into a wrapper.
		/// </summary>
		static void n_ItemTap_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, int itemIndex, IntPtr native_swipeGroup)
		{
			global::Com.Devexpress.Bravivia.Swipes.DXSwipeItemsViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Swipes.DXSwipeItemsViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup swipeGroup = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup> (native_swipeGroup, JniHandleOwnership.DoNotTransfer);
			__this.ItemTap (itemIndex, swipeGroup);
		}

		static Delegate cb_recycleViews_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_;

		static Delegate GetRecycleViews_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_Handler ()
		{
			if (cb_recycleViews_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_ == null)
				cb_recycleViews_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RecycleViews_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_);
			return cb_recycleViews_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_;
		}

		static void n_RecycleViews_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swipeGroup, IntPtr native_views)
		{
			global::Com.Devexpress.Bravivia.Swipes.DXSwipeItemsViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Swipes.DXSwipeItemsViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup swipeGroup = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup> (native_swipeGroup, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the Java list handle as an IList without taking ownership of the
			// reference, so the override works on a list backed by Java.
			global::System.Collections.Generic.IList<global::Com.Devexpress.Bravivia.Swipes.SwipeItemContainerView> views = global::Android.Runtime.JavaList<global::Com.Devexpress.Bravivia.Swipes.SwipeItemContainerView>.FromJniHandle (native_views, JniHandleOwnership.DoNotTransfer);
			__this.RecycleViews (swipeGroup, views);
		}

		public virtual unsafe int ContainerIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.swipes']/class[@name='DXSwipeItemsViewAdapter']/method[@name='getContainerIndex' and count(parameter)=0]"
			[Register ("getContainerIndex", "()I", "GetGetContainerIndexHandler")]
			get {
				// When this object is exactly this type, the Java method is called virtually; for
				// a C# subclass the call goes non-virtually to this class's Java method, so an
				// override that calls base does not loop back into itself through Java.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getContainerIndex.()I", this, null);
			}
		}

		public virtual unsafe bool IsListViewVertical {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.swipes']/class[@name='DXSwipeItemsViewAdapter']/method[@name='getIsListViewVertical' and count(parameter)=0]"
			[Register ("getIsListViewVertical", "()Z", "GetGetIsListViewVerticalHandler")]
			get {
				// Reads the Java getter with the same virtual or non-virtual dispatch as
				// ContainerIndex.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getIsListViewVertical.()Z", this, null);
			}
		}

		[Register ("getSwipeItemsInfo", "(Lcom/devexpress/bravivia/swipes/DXSwipeGroup;)Lcom/devexpress/bravivia/swipes/SwipeItemsInfo;", "GetGetSwipeItemsInfo_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler")]
		public virtual unsafe global::Com.Devexpress.Bravivia.Swipes.SwipeItemsInfo GetSwipeItemsInfo (global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup swipeGroup)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (swipeGroup == null ? IntPtr.Zero : ((global::Java.Lang.Object)swipeGroup).Handle);
				// The Java result arrives as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSwipeItemsInfo.(Lcom/devexpress/bravivia/swipes/DXSwipeGroup;)Lcom/devexpress/bravivia/swipes/SwipeItemsInfo;", this, __args);
				// TransferLocalRef lets GetObject take over and release that local reference; it
				// returns the existing wrapper for that Java object if there is one, or null for a
				// Java null.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Swipes.SwipeItemsInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (swipeGroup);
			}
		}

		[Register ("isFullSwipeAllowed", "(Lcom/devexpress/bravivia/swipes/DXSwipeGroup;)Z", "GetIsFullSwipeAllowed_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler")]
		public virtual unsafe bool IsFullSwipeAllowed (global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup swipeGroup)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (swipeGroup == null ? IntPtr.Zero : ((global::Java.Lang.Object)swipeGroup).Handle);
				// A null swipeGroup is passed as Java null, and the Java boolean comes back as the
				// C# result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFullSwipeAllowed.(Lcom/devexpress/bravivia/swipes/DXSwipeGroup;)Z", this, __args);
			} finally {
				GC.KeepAlive (swipeGroup);
			}
		}

		[Register ("isSwipeAllowed", "(Lcom/devexpress/bravivia/swipes/DXSwipeGroup;)Z", "GetIsSwipeAllowed_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler")]
		public virtual unsafe bool IsSwipeAllowed (global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup swipeGroup)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (swipeGroup == null ? IntPtr.Zero : ((global::Java.Lang.Object)swipeGroup).Handle);
				// Same marshalling as IsFullSwipeAllowed, differing only in which Java method is
				// called.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSwipeAllowed.(Lcom/devexpress/bravivia/swipes/DXSwipeGroup;)Z", this, __args);
			} finally {
				GC.KeepAlive (swipeGroup);
			}
		}

		[Register ("itemTap", "(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;)V", "GetItemTap_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler")]
		public virtual unsafe void ItemTap (int itemIndex, global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup swipeGroup)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order must follow the JNI signature: int index first, then the group
				// reference.
				__args [0] = new JniArgumentValue (itemIndex);
				__args [1] = new JniArgumentValue (swipeGroup == null ? IntPtr.Zero : ((global::Java.Lang.Object)swipeGroup).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("itemTap.(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;)V", this, __args);
			} finally {
				GC.KeepAlive (swipeGroup);
			}
		}

		[Register ("recycleViews", "(Lcom/devexpress/bravivia/swipes/DXSwipeGroup;Ljava/util/List;)V", "GetRecycleViews_Lcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_Handler")]
		public virtual unsafe void RecycleViews (global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup swipeGroup, global::System.Collections.Generic.IList<global::Com.Devexpress.Bravivia.Swipes.SwipeItemContainerView> views)
		{
			// The managed list becomes a Java list local reference before the try, so the finally
			// only deletes a reference that was actually made.
			IntPtr native_views = global::Android.Runtime.JavaList<global::Com.Devexpress.Bravivia.Swipes.SwipeItemContainerView>.ToLocalJniHandle (views);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (swipeGroup == null ? IntPtr.Zero : ((global::Java.Lang.Object)swipeGroup).Handle);
				__args [1] = new JniArgumentValue (native_views);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("recycleViews.(Lcom/devexpress/bravivia/swipes/DXSwipeGroup;Ljava/util/List;)V", this, __args);
			} finally {
				// The Java call has returned, so its local list reference can be deleted; JNI
				// local reference slots are limited and would otherwise stay in use until the
				// thread returns to Java.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_views);
				GC.KeepAlive (swipeGroup);
				GC.KeepAlive (views);
			}
		}
	}
}
