/*
 * Exposes a Java abstract layout class to managed code as a JNI peer. Managed calls to its
 * properties and methods are marshaled into the Java object through one shared static member
 * cache. When a managed subclass is registered, Java calls to the same methods come back through
 * static n_* callbacks. The delegates for those callbacks are created lazily by the Get*Handler
 * methods named in each Register attribute. Object arguments cross as JNI handles, with null sent
 * as a zero handle and the managed wrapper kept alive until the Java call returns. A nested
 * runnable peer is built from a layout and a view.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Layouts {
    /// <summary>
    /// Ties this managed type to the existing Java class name. DoNotGenerateAcw tells the Android
    /// build not to emit a Java wrapper for the base type itself, because the Java class already
    /// exists.
    /// </summary>
    [global::Android.Runtime.Register ("com/devexpress/bravivia/layouts/VirtualScrollLayout", DoNotGenerateAcw=true)]
    public abstract class VirtualScrollLayout : global::Java.Lang.Object, global::Com.Devexpress.Bravivia.Core.IItemsViewAdapterListener {
        /** @hide */
        [Register ("clear", "()V", "GetClearHandler")]
        public abstract void Clear ();

        /** @hide */
        [Register ("layoutSubviews", "(Landroid/graphics/Rect;)Lcom/devexpress/bravivia/layouts/LayoutResult;", "GetLayoutSubviews_Landroid_graphics_Rect_Handler")]
        public abstract global::Com.Devexpress.Bravivia.Layouts.LayoutResult LayoutSubviews (global::Android.Graphics.Rect p0);

        /** @hide */
        [Register ("measureView", "(Landroid/view/View;Lcom/devexpress/bravivia/core/DXSize;)V", "GetMeasureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_Handler")]
        protected abstract void MeasureView (global::Android.Views.View p0, global::Com.Devexpress.Bravivia.Core.DXSize p1);

        /// <summary>
        /// Backed directly by a Java instance field and not by managed storage. Each get or set
        /// crosses JNI, so a value written by Java code is seen at once on the next read.
        /// </summary>
        [Register ("allowCalculateLayoutDirection")]
        protected bool AllowCalculateLayoutDirection {
            get {
                // The key is the field name plus its JNI type code, with Z meaning boolean. If it
                // does not match the Java field exactly, the lookup fails at the moment of access.
                return _members.InstanceFields.GetBooleanValue ("allowCalculateLayoutDirection.Z", this);
            }
            set {
                // Writes straight into the Java field, so Java code that reads it afterwards sees
                // the new value with no further synchronization step.
                _members.InstanceFields.SetValue ("allowCalculateLayoutDirection.Z", this, value);
            }
        }

        /// <summary>
        /// Public, unlike its two neighbours, and backed by the Java field in the same way. Nothing
        /// on the managed side reacts when it changes; any effect comes from Java code reading the
        /// field.
        /// </summary>
        [Register ("isUpdateLocked")]
        public bool IsUpdateLocked {
            get {
                return _members.InstanceFields.GetBooleanValue ("isUpdateLocked.Z", this);
            }
            set {
                _members.InstanceFields.SetValue ("isUpdateLocked.Z", this, value);
            }
        }

        /// <summary>
        /// Same direct Java-field access as the other two flags. It is protected, so only
        /// subclasses can read or flip it.
        /// </summary>
        [Register ("shouldLayoutFromStartToEnd")]
        protected bool ShouldLayoutFromStartToEnd {
            get {
                return _members.InstanceFields.GetBooleanValue ("shouldLayoutFromStartToEnd.Z", this);
            }
            set {
                _members.InstanceFields.SetValue ("shouldLayoutFromStartToEnd.Z", this, value);
            }
        }

        /// <summary>
        /// Shared by every instance of this class. It caches the JNI class reference and the method
        /// and field ids, keyed by "javaName.signature" strings. Every accessor and method below
        /// resolves through it, so the key strings must match the Java declarations character for
        /// character.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/layouts/VirtualScrollLayout", typeof (global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout));

        /// <summary>
        /// Raw handle of the cached Java class reference. It lets other binding code in the
        /// assembly refer to this Java class without a fresh lookup.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands Java.Interop this class's member cache, so that inherited Java.Lang.Object
        /// machinery resolves ids against this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Java.Lang.Object compares the runtime type against this class and type. That comparison
        /// tells whether a call is on exactly the bound class or on a managed subclass, which
        /// selects virtual or nonvirtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }


        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an already existing Java object. The transfer value says
        /// whether this wrapper takes over the given reference or only borrows it.
        /// </summary>
        protected VirtualScrollLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /** @hide */
        [Register (".ctor", "()V", "")]
        protected unsafe VirtualScrollLayout () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle here means Java created the object first and the runtime is
            // activating this managed peer for it. Creating a second Java instance at that point
            // would leave two objects for one peer.
            if (Handle != IntPtr.Zero)
                return;

            // The class is abstract and this constructor is protected, so this path runs only for
            // managed subclasses. GetType() then names the subclass, and the subclass's Java
            // wrapper class is what gets instantiated.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle is attached before the Java constructor body runs. Any callback made
            // during construction can then resolve back to this managed object.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the instance whose storage was allocated
            // above.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Caches the delegate built by the handler below. It stays null until Java first needs the
        /// callback.
        /// </summary>
        static Delegate cb_getAdapter;
#pragma warning disable 0169
        /// <summary>
        /// Looked up by the name given in the getter's Register attribute when natives are
        /// registered for a managed subclass; it is not called directly. It builds the wrapped
        /// delegate once and returns the cached one afterwards.
        /// </summary>
        static Delegate GetGetAdapterHandler ()
        {
            if (cb_getAdapter == null)
                cb_getAdapter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdapter);
            return cb_getAdapter;
        }

        /// <summary>
        /// Entry point from Java. It receives the JNI environment and the Java receiver, finds the
        /// managed peer, and returns the property value as a handle Java can use.
        /// </summary>
        static IntPtr n_GetAdapter (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the receiver reference belongs to the JNI caller. The peer
            // must not release it.
            global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reading Adapter here runs a managed override if one exists. The result becomes a
            // fresh local reference for the Java caller, and a null adapter becomes a zero handle,
            // which Java sees as null.
            return JNIEnv.ToLocalJniHandle (__this.Adapter);
        }
#pragma warning restore 0169

        static Delegate cb_setAdapter_Lcom_devexpress_bravivia_core_DXAsyncViewAdapter_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the setter's Register attribute and built once, in the same way as the getter's
        /// handler.
        /// </summary>
        static Delegate GetSetAdapter_Lcom_devexpress_bravivia_core_DXAsyncViewAdapter_Handler ()
        {
            if (cb_setAdapter_Lcom_devexpress_bravivia_core_DXAsyncViewAdapter_ == null)
                cb_setAdapter_Lcom_devexpress_bravivia_core_DXAsyncViewAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdapter_Lcom_devexpress_bravivia_core_DXAsyncViewAdapter_);
            return cb_setAdapter_Lcom_devexpress_bravivia_core_DXAsyncViewAdapter_;
        }

        static void n_SetAdapter_Lcom_devexpress_bravivia_core_DXAsyncViewAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
        {
            global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A zero handle from Java yields null, so the managed setter must accept a null
            // adapter.
            global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter? adapter = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual setter, so a managed override receives the value Java
            // passed in.
            __this.Adapter = adapter;
        }
#pragma warning restore 0169

        /** @hide */
        public virtual unsafe global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter? Adapter {
            [Register ("getAdapter", "()Lcom/devexpress/bravivia/core/DXAsyncViewAdapter;", "GetGetAdapterHandler")]
            get {
                // Key into the member cache: the Java method name, then its JNI signature.
                const string __id = "getAdapter.()Lcom/devexpress/bravivia/core/DXAsyncViewAdapter;";
            try {
                // For exactly this class this is a normal virtual Java call. For a managed
                // subclass it is a nonvirtual call to the Java implementation, so a base.Adapter
                // call inside an override reaches Java instead of looping back into the override.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets the wrapper take over and release the returned local
                // reference. A zero handle returns null, and an object that already has a peer
                // returns that existing peer.
                return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncViewAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

            [Register ("setAdapter", "(Lcom/devexpress/bravivia/core/DXAsyncViewAdapter;)V", "GetSetAdapter_Lcom_devexpress_bravivia_core_DXAsyncViewAdapter_Handler")]
            set {
                const string __id = "setAdapter.(Lcom/devexpress/bravivia/core/DXAsyncViewAdapter;)V";
                try {
                    // One argument slot on the stack. This is enough because the Java call
                    // completes before the frame ends.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null adapter is passed as a zero handle, so Java receives null rather than
                    // an error.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the managed wrapper, and so the Java reference behind the handle, from
                    // being collected before the Java call has used that handle.
                    GC.KeepAlive (value);
                }
            }
        }

        static Delegate cb_getLayouts;
#pragma warning disable 0169
        /// <summary>
        /// Registered for the read-only Layouts getter. There is no setter callback because Java
        /// exposes only getLayouts.
        /// </summary>
        static Delegate GetGetLayoutsHandler ()
        {
            if (cb_getLayouts == null)
                cb_getLayouts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLayouts);
            return cb_getLayouts;
        }

        static IntPtr n_GetLayouts (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Resolves the peer as in the other callbacks. A managed override's SparseArray, or
            // null, is returned as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.Layouts);
        }
#pragma warning restore 0169

        /** @hide */
        public virtual unsafe global::Android.Util.SparseArray? Layouts {
            // Returns the raw Java SparseArray. Keys are ints, and values come back as Java
            // objects that the caller has to cast to the element type it expects.
            [Register ("getLayouts", "()Landroid/util/SparseArray;", "GetGetLayoutsHandler")]
            get {
                const string __id = "getLayouts.()Landroid/util/SparseArray;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Takes over the returned local reference. A null result from Java stays null
                // here.
                return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
        }

        static Delegate cb_getOwner;
#pragma warning disable 0169
        /// <summary>
        /// Handler for the Owner getter, created once and cached.
        /// </summary>
        static Delegate GetGetOwnerHandler ()
        {
            if (cb_getOwner == null)
                cb_getOwner = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOwner);
            return cb_getOwner;
        }

        static IntPtr n_GetOwner (IntPtr jnienv, IntPtr native__this)
        {
            // Same peer lookup as the other callbacks; the owner it reads may be null.
            global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.Owner);
        }
#pragma warning restore 0169

        static Delegate cb_setOwner_Landroid_view_ViewGroup_;
#pragma warning disable 0169
        /// <summary>
        /// Handler for the Owner setter; its JNI signature takes a ViewGroup.
        /// </summary>
        static Delegate GetSetOwner_Landroid_view_ViewGroup_Handler ()
        {
            if (cb_setOwner_Landroid_view_ViewGroup_ == null)
                cb_setOwner_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOwner_Landroid_view_ViewGroup_);
            return cb_setOwner_Landroid_view_ViewGroup_;
        }

        static void n_SetOwner_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_owner)
        {
            global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A zero handle from Java arrives as a null owner.
            global::Android.Views.ViewGroup? owner = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_owner, JniHandleOwnership.DoNotTransfer);
            __this.Owner = owner;
        }
#pragma warning restore 0169

        /** @hide */
        public virtual unsafe global::Android.Views.ViewGroup? Owner {
            [Register ("getOwner", "()Landroid/view/ViewGroup;", "GetGetOwnerHandler")]
            get {
                // The key must match the Java getter's name and return type exactly.
                const string __id = "getOwner.()Landroid/view/ViewGroup;";
            try {
                // Dispatched virtually or nonvirtually by the same rule as the Adapter getter.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

            [Register ("setOwner", "(Landroid/view/ViewGroup;)V", "GetSetOwner_Landroid_view_ViewGroup_Handler")]
            set {
                const string __id = "setOwner.(Landroid/view/ViewGroup;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null owner is sent as a zero handle, which Java sees as null.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the ViewGroup wrapper alive until Java has taken the handle.
                    GC.KeepAlive (value);
                }
            }
        }

        static Delegate cb_getUpdatedLayouts;
#pragma warning disable 0169
        /// <summary>
        /// Handler for the protected UpdatedLayouts getter. Only subclass overrides change what
        /// this callback returns.
        /// </summary>
        static Delegate GetGetUpdatedLayoutsHandler ()
        {
            if (cb_getUpdatedLayouts == null)
                cb_getUpdatedLayouts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdatedLayouts);
            return cb_getUpdatedLayouts;
        }

        static IntPtr n_GetUpdatedLayouts (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Whatever SparseArray a managed override returns, or null, is converted to a local
            // reference for Java.
            return JNIEnv.ToLocalJniHandle (__this.UpdatedLayouts);
        }
#pragma warning restore 0169

        /**
         * <summary>Updated layout</summary>
         * <returns>{@code SparseArray<LayoutResult>}</returns>
         *
         * <java-name>getUpdatedLayouts</java-name>
         */
        protected virtual unsafe global::Android.Util.SparseArray? UpdatedLayouts {
            [Register ("getUpdatedLayouts", "()Landroid/util/SparseArray;", "GetGetUpdatedLayoutsHandler")]
            get {
                // The signature declares only SparseArray. The element type named in the summary
                // is not checked on the managed side.
                const string __id = "getUpdatedLayouts.()Landroid/util/SparseArray;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Ownership of the returned reference passes to the wrapper, as with the other
                // object getters.
                return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
        }

        static Delegate cb_addElementByIndex_IILandroid_graphics_Rect_;
#pragma warning disable 0169
        /// <summary>
        /// Its delegate type carries two ints between the receiver and the Rect handle, matching
        /// the IILandroid/graphics/Rect signature.
        /// </summary>
        static Delegate GetAddElementByIndex_IILandroid_graphics_Rect_Handler ()
        {
            if (cb_addElementByIndex_IILandroid_graphics_Rect_ == null)
                cb_addElementByIndex_IILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_AddElementByIndex_IILandroid_graphics_Rect_);
            return cb_addElementByIndex_IILandroid_graphics_Rect_;
        }

        static IntPtr n_AddElementByIndex_IILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, int index, int viewType, IntPtr native_rect)
        {
            global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Rect is borrowed from the caller and may be null.
            global::Android.Graphics.Rect? rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_rect, JniHandleOwnership.DoNotTransfer);
            // The returned LayoutElement, or null, goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.AddElementByIndex (index, viewType, rect));
        }
#pragma warning restore 0169

        /**
         * <summary>Adds <c>element</c></summary>
         * <returns><c>element</c></returns>
         *
         * <java-name>addElementByIndex</java-name>
         */
        [Register ("addElementByIndex", "(IILandroid/graphics/Rect;)Lcom/devexpress/bravivia/layouts/LayoutElement;", "GetAddElementByIndex_IILandroid_graphics_Rect_Handler")]
        protected virtual unsafe global::Com.Devexpress.Bravivia.Layouts.LayoutElement? AddElementByIndex (int index, int viewType, global::Android.Graphics.Rect? rect)
        {
            const string __id = "addElementByIndex.(IILandroid/graphics/Rect;)Lcom/devexpress/bravivia/layouts/LayoutElement;";
            try {
                // Three slots for index, view type and the Rect handle, in the order of the JNI
                // signature. Reordering them would pass the values to the wrong parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // Both ints are passed by value as JNI ints, with no range check on this side.
                __args [0] = new JniArgumentValue (index);
                __args [1] = new JniArgumentValue (viewType);
                // A null rect becomes a zero handle.
                __args [2] = new JniArgumentValue ((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // A null element from Java is returned as null.
                return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.LayoutElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only the Rect needs to be kept alive; the int arguments carry no references.
                GC.KeepAlive (rect);
            }
        }

        /// <summary>
        /// Clear is abstract and has no managed wrapper that calls Java. This callback is the only
        /// route from Java into a subclass's implementation.
        /// </summary>
        static Delegate cb_clear;
#pragma warning disable 0169
        static Delegate GetClearHandler ()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
            return cb_clear;
        }

        static void n_Clear (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Dispatches to the subclass's override. There is no Java implementation in this class
            // to fall back on.
            __this.Clear ();
        }
#pragma warning restore 0169

        static Delegate cb_createElementByIndex_IILandroid_graphics_Rect_;
#pragma warning disable 0169
        /// <summary>
        /// Same delegate shape as the add-element handler. The two are told apart only by the Java
        /// method name.
        /// </summary>
        static Delegate GetCreateElementByIndex_IILandroid_graphics_Rect_Handler ()
        {
            if (cb_createElementByIndex_IILandroid_graphics_Rect_ == null)
                cb_createElementByIndex_IILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_CreateElementByIndex_IILandroid_graphics_Rect_);
            return cb_createElementByIndex_IILandroid_graphics_Rect_;
        }

        static IntPtr n_CreateElementByIndex_IILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, int index, int viewType, IntPtr native_rect)
        {
            global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Graphics.Rect? rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_rect, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, so a subclass override decides which element Java
            // receives.
            return JNIEnv.ToLocalJniHandle (__this.CreateElementByIndex (index, viewType, rect));
        }
#pragma warning restore 0169

        [Register ("createElementByIndex", "(IILandroid/graphics/Rect;)Lcom/devexpress/bravivia/layouts/LayoutElement;", "GetCreateElementByIndex_IILandroid_graphics_Rect_Handler")]
        protected virtual unsafe global::Com.Devexpress.Bravivia.Layouts.LayoutElement? CreateElementByIndex (int index, int viewType, global::Android.Graphics.Rect? rect)
        {
            const string __id = "createElementByIndex.(IILandroid/graphics/Rect;)Lcom/devexpress/bravivia/layouts/LayoutElement;";
            try {
                // Argument layout is identical to AddElementByIndex: index, view type, then the
                // Rect handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (index);
                __args [1] = new JniArgumentValue (viewType);
                __args [2] = new JniArgumentValue ((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes over the returned local reference; null stays null.
                return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.LayoutElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Holds the Rect wrapper until the Java call has finished.
                GC.KeepAlive (rect);
            }
        }

        static Delegate cb_findElementBy_Landroid_graphics_Point_;
#pragma warning disable 0169
        /// <summary>
        /// Handler for point hit-testing calls coming from Java.
        /// </summary>
        static Delegate GetFindElementBy_Landroid_graphics_Point_Handler ()
        {
            if (cb_findElementBy_Landroid_graphics_Point_ == null)
                cb_findElementBy_Landroid_graphics_Point_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindElementBy_Landroid_graphics_Point_);
            return cb_findElementBy_Landroid_graphics_Point_;
        }

        static IntPtr n_FindElementBy_Landroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
        {
            global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A zero handle arrives as a null point.
            global::Android.Graphics.Point? point = global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (native_point, JniHandleOwnership.DoNotTransfer);
            // Whatever element the override finds, or null, is returned to Java.
            return JNIEnv.ToLocalJniHandle (__this.FindElementBy (point));
        }
#pragma warning restore 0169

        /**
         * <summary>Finds <c>LayoutElement</c> by <paramref name="point" /></summary>
         * <returns><c>LayoutElement</c></returns>
         *
         * <java-name>findElementBy</java-name>
         */
        [Register ("findElementBy", "(Landroid/graphics/Point;)Lcom/devexpress/bravivia/layouts/LayoutElement;", "GetFindElementBy_Landroid_graphics_Point_Handler")]
        public virtual unsafe global::Com.Devexpress.Bravivia.Layouts.LayoutElement? FindElementBy (global::Android.Graphics.Point? point)
        {
            const string __id = "findElementBy.(Landroid/graphics/Point;)Lcom/devexpress/bravivia/layouts/LayoutElement;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null point is forwarded to Java as null; this side makes no check.
                __args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // A null result means Java returned no element for the point.
                return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.LayoutElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (point);
            }
        }

        static Delegate cb_layoutSubviews_Landroid_graphics_Rect_;
#pragma warning disable 0169
        /// <summary>
        /// LayoutSubviews is abstract, so this callback is how Java reaches a subclass's layout
        /// pass.
        /// </summary>
        static Delegate GetLayoutSubviews_Landroid_graphics_Rect_Handler ()
        {
            if (cb_layoutSubviews_Landroid_graphics_Rect_ == null)
                cb_layoutSubviews_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_LayoutSubviews_Landroid_graphics_Rect_);
            return cb_layoutSubviews_Landroid_graphics_Rect_;
        }

        static IntPtr n_LayoutSubviews_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Rect is borrowed and may be null.
            global::Android.Graphics.Rect? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The LayoutResult produced by the override becomes a local reference for Java, and
            // null becomes a zero handle.
            return JNIEnv.ToLocalJniHandle (__this.LayoutSubviews (p0));
        }
#pragma warning restore 0169

        static Delegate cb_measureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_;
#pragma warning disable 0169
        /// <summary>
        /// MeasureView is protected and abstract, so this callback is how Java reaches a subclass's
        /// measuring code.
        /// </summary>
        static Delegate GetMeasureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_Handler ()
        {
            if (cb_measureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_ == null)
                cb_measureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_MeasureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_);
            return cb_measureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_;
        }

        static void n_MeasureView_Landroid_view_View_Lcom_devexpress_bravivia_core_DXSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Both the view and the size may arrive as null when Java passes null.
            global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Devexpress.Bravivia.Core.DXSize? p1 = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXSize> (native_p1, JniHandleOwnership.DoNotTransfer);
            // The size object is passed to the override as a wrapper around the Java object Java
            // supplied.
            __this.MeasureView (p0, p1);
        }
#pragma warning restore 0169

        static Delegate cb_removeElement_Lcom_devexpress_bravivia_layouts_LayoutElement_;
#pragma warning disable 0169
        /// <summary>
        /// Handler for element removal calls coming from Java.
        /// </summary>
        static Delegate GetRemoveElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Handler ()
        {
            if (cb_removeElement_Lcom_devexpress_bravivia_layouts_LayoutElement_ == null)
                cb_removeElement_Lcom_devexpress_bravivia_layouts_LayoutElement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveElement_Lcom_devexpress_bravivia_layouts_LayoutElement_);
            return cb_removeElement_Lcom_devexpress_bravivia_layouts_LayoutElement_;
        }

        static void n_RemoveElement_Lcom_devexpress_bravivia_layouts_LayoutElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
        {
            global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The element is borrowed from the caller; a zero handle gives null.
            global::Com.Devexpress.Bravivia.Layouts.LayoutElement? item = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.LayoutElement> (native_item, JniHandleOwnership.DoNotTransfer);
            __this.RemoveElement (item);
        }
#pragma warning restore 0169

        /** @hide */
        [Register ("removeElement", "(Lcom/devexpress/bravivia/layouts/LayoutElement;)V", "GetRemoveElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Handler")]
        protected virtual unsafe void RemoveElement (global::Com.Devexpress.Bravivia.Layouts.LayoutElement? item)
        {
            const string __id = "removeElement.(Lcom/devexpress/bravivia/layouts/LayoutElement;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null item is passed on to Java as null.
                __args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the element wrapper alive until Java has used its handle.
                GC.KeepAlive (item);
            }
        }

        /// <summary>
        /// Each requestLayout overload needs its own cached delegate and connector, because JNI
        /// tells them apart by signature.
        /// </summary>
        static Delegate cb_requestLayout;
#pragma warning disable 0169
        static Delegate GetRequestLayoutHandler ()
        {
            if (cb_requestLayout == null)
                cb_requestLayout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestLayout);
            return cb_requestLayout;
        }

        static void n_RequestLayout (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RequestLayout ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for the overload that takes a View. It has one more IntPtr than the no-argument
        /// version.
        /// </summary>
        static Delegate cb_requestLayout_Landroid_view_View_;
#pragma warning disable 0169
        static Delegate GetRequestLayout_Landroid_view_View_Handler ()
        {
            if (cb_requestLayout_Landroid_view_View_ == null)
                cb_requestLayout_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RequestLayout_Landroid_view_View_);
            return cb_requestLayout_Landroid_view_View_;
        }

        static void n_RequestLayout_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A zero handle gives a null view, which is passed to the one-argument overload.
            global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
            __this.RequestLayout (view);
        }
#pragma warning restore 0169

        /**
         * <summary>Requests <c>LayoutElement</c> for new layout cycle</summary>
         *
         * <java-name>requestLayout</java-name>
         */
        [Register ("requestLayout", "()V", "GetRequestLayoutHandler")]
        public virtual unsafe void RequestLayout ()
        {
            const string __id = "requestLayout.()V";
            try {
                // No arguments, so null is passed in place of an argument array.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /**
         * <summary>Requests <paramref name="view" /> for new layout cycle</summary>
         *
         * <java-name>requestLayout</java-name>
         */
        [Register ("requestLayout", "(Landroid/view/View;)V", "GetRequestLayout_Landroid_view_View_Handler")]
        public virtual unsafe void RequestLayout (global::Android.Views.View? view)
        {
            // Key for the View overload; its signature distinguishes it from the no-argument
            // requestLayout.
            const string __id = "requestLayout.(Landroid/view/View;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null view is sent as a zero handle.
                __args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the view wrapper alive until the Java call returns.
                GC.KeepAlive (view);
            }
        }

        static Delegate cb_updateItems;
#pragma warning disable 0169
        /// <summary>
        /// Handler for the no-argument updateItems overload.
        /// </summary>
        static Delegate GetUpdateItemsHandler ()
        {
            if (cb_updateItems == null)
                cb_updateItems = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateItems);
            return cb_updateItems;
        }

        static void n_UpdateItems (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.UpdateItems ();
        }
#pragma warning restore 0169

        static Delegate cb_updateItems_ZZ;
#pragma warning disable 0169
        /// <summary>
        /// ZZ in the name is the JNI signature code for two booleans.
        /// </summary>
        static Delegate GetUpdateItems_ZZHandler ()
        {
            if (cb_updateItems_ZZ == null)
                cb_updateItems_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_UpdateItems_ZZ);
            return cb_updateItems_ZZ;
        }

        /// <summary>
        /// JNI booleans arrive already converted to bool, in the order toEnd, then
        /// allowCalculation.
        /// </summary>
        static void n_UpdateItems_ZZ (IntPtr jnienv, IntPtr native__this, bool toEnd, bool allowCalculation)
        {
            global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.UpdateItems (toEnd, allowCalculation);
        }
#pragma warning restore 0169

        static Delegate cb_viewDidUpdate_Landroid_view_View_I;
#pragma warning disable 0169
        static Delegate GetViewDidUpdate_Landroid_view_View_IHandler ()
        {
            if (cb_viewDidUpdate_Landroid_view_View_I == null)
                cb_viewDidUpdate_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ViewDidUpdate_Landroid_view_View_I);
            return cb_viewDidUpdate_Landroid_view_View_I;
        }

        static void n_ViewDidUpdate_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int index)
        {
            global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
            __this.ViewDidUpdate (view, index);
        }
#pragma warning restore 0169

        /**
         * <summary>Updates all items in container</summary>
         *
         * <java-name>updateItems</java-name>
         */
        [Register ("updateItems", "()V", "GetUpdateItemsHandler")]
        public virtual unsafe void UpdateItems ()
        {
            const string __id = "updateItems.()V";
            try {
                // Dispatched like the other void methods; nothing is marshaled.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /**
         * <summary>Updates all items in container</summary>
         * <param name="toEnd">conditional-param {@code false} from start</param>
         *
         * <java-name>updateItems</java-name>
         */
        [Register ("updateItems", "(ZZ)V", "GetUpdateItems_ZZHandler")]
        public virtual unsafe void UpdateItems (bool toEnd, bool allowCalculation)
        {
            const string __id = "updateItems.(ZZ)V";
            try {
                // Two slots holding the flags in signature order. Swapping them would exchange
                // their meanings on the Java side.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (toEnd);
                __args [1] = new JniArgumentValue (allowCalculation);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        /** @hide */
        [Register ("viewDidUpdate", "(Landroid/view/View;I)V", "GetViewDidUpdate_Landroid_view_View_IHandler")]
        public virtual unsafe void ViewDidUpdate (global::Android.Views.View? view, int index)
        {
            // Key for the callback that takes a view and its int index.
            const string __id = "viewDidUpdate.(Landroid/view/View;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null view becomes a zero handle, and the index is passed as a plain JNI int.
                __args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                __args [1] = new JniArgumentValue (index);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Only the view needs keeping alive; the index is a value.
                GC.KeepAlive (view);
            }
        }

        /// <summary>
        /// The Java name uses $, the binary name of a nested class, so it must match the nested
        /// Java class exactly.
        /// </summary>
        [global::Android.Runtime.Register ("com/devexpress/bravivia/layouts/VirtualScrollLayout$RequestLayoutRunnable", DoNotGenerateAcw=true)]
        public class RequestLayoutRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable {
            /// <summary>
            /// Hides the outer class's cache inside this type, so every id here resolves against
            /// the nested Java class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/layouts/VirtualScrollLayout$RequestLayoutRunnable", typeof (global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout.RequestLayoutRunnable));

            /// <summary>
            /// Handle of the nested class's own Java class reference, not the outer one.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// Threshold values for the nested type, used for the same virtual-or-nonvirtual
            /// dispatch choice as in the outer class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }


            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Activation constructor used by the runtime when Java already holds an instance.
            /// </summary>
            protected RequestLayoutRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// The registered signature starts with the outer class, because a Java inner class's
            /// constructor takes the enclosing instance as a hidden first parameter.
            /// </summary>
            [Register (".ctor", "(Lcom/devexpress/bravivia/layouts/VirtualScrollLayout;Landroid/view/View;)V", "")]
            public unsafe RequestLayoutRunnable (global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout __self, global::Android.Views.View? view) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Builds the signature at run time from the JNI name of the enclosing type, rather
                // than writing it out.
                string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/view/View;)V";
                // Returns early when the runtime is activating a peer for an existing Java object,
                // so no second instance is created.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    // The enclosing layout goes first, matching the hidden outer-instance
                    // parameter. A null layout becomes a zero handle.
                    __args [0] = new JniArgumentValue (((object) __self != null) ? __self.Handle : IntPtr.Zero);
                    __args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                    // The handle is attached before the Java constructor runs, as in the outer
                    // class.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
                } finally {
                // Both wrappers are kept alive until construction in Java has finished with their
                // handles.
                GC.KeepAlive (__self);
                        GC.KeepAlive (view);
                }
            }

            static Delegate cb_run;
#pragma warning disable 0169
            /// <summary>
            /// Handler for run(), named in the Register attribute on Run.
            /// </summary>
            static Delegate GetRunHandler ()
            {
                if (cb_run == null)
                    cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
                return cb_run;
            }

            static void n_Run (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout.RequestLayoutRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.VirtualScrollLayout.RequestLayoutRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // A Java caller invoking run on a managed subclass reaches its override here.
                __this.Run ();
            }
#pragma warning restore 0169

            [Register ("run", "()V", "GetRunHandler")]
            public virtual unsafe void Run ()
            {
                const string __id = "run.()V";
                try {
                    // Dispatches to the Java run() virtually for this exact type and nonvirtually
                    // for managed subclasses, as in the outer class.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
                } finally {
                }
            }

        }
    }
}
