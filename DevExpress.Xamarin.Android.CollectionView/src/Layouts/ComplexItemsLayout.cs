/*
 * Exposes a Java layout class to C# as an abstract peer type, so managed code can call its methods
 * and managed subclasses can override them. Calls from C# pack their arguments into
 * stack-allocated JNI argument buffers and dispatch through the shared _members table to the Java
 * method named in each Register attribute. Calls from Java into an overriding subclass arrive
 * through static n_ callbacks, which find the managed peer for the Java object, wrap any object
 * handles and forward to the virtual or abstract member. Each callback delegate is built lazily by
 * its Get...Handler method and kept in a static cb_ field. The Recycle event layers C# event
 * handlers over SetRecycleListener through a weakly held listener implementor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Layouts
{
    /// <summary>
    /// The Register attribute binds this type to its Java class by JNI name. DoNotGenerateAcw =
    /// true means no Java callable wrapper is produced for this type itself, because it wraps an
    /// existing Java class. A C# subclass gets its own Java class, and overridden members are
    /// called back through that class.
    /// </summary>
    [Register("com/devexpress/bravivia/layouts/ComplexItemsLayout", DoNotGenerateAcw = true)]
    public abstract class ComplexItemsLayout : VirtualScrollLayout
    {
        /// <summary>
        /// Shared JNI lookup table for the Java class. It resolves and caches the class reference
        /// and the method IDs, keyed by the name-plus-signature strings in the __id constants
        /// below. It also records this managed type, so virtual calls can tell whether they run on
        /// this exact type or on a subclass.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/bravivia/layouts/ComplexItemsLayout", typeof(ComplexItemsLayout));

        /// <summary>
        /// Cached callback delegates, one per overridable Java member, filled on first request by
        /// the matching Get...Handler method. Static fields keep each delegate reachable while Java
        /// holds the native function pointer made from it. Without that, a collected delegate would
        /// leave Java calling a dangling pointer.
        /// </summary>
        static Delegate cb_getAdditionalAreaSizeFromEnd;
        static Delegate cb_getAdditionalAreaSizeFromStart;
        static Delegate cb_getDidFirstLayout;
        static Delegate cb_setDidFirstLayout_Z;
        static Delegate cb_addElementByIndex_IZLandroid_graphics_Rect_II;
        static Delegate cb_addElementByIndexToCache_IZI;
        static Delegate cb_applyAdditionalLayoutAreaSize_IZ;
        static Delegate cb_calculateAnchor_Landroid_graphics_Rect_IZ;
        static Delegate cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_;
        static Delegate cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_;
        static Delegate cb_calculateLayoutResult_Landroid_graphics_Rect_I;
        static Delegate cb_clear;
        static Delegate cb_clearCachedElements;
        static Delegate cb_createPadding_I;
        static Delegate cb_getActualViewPort_Landroid_graphics_Rect_;
        static Delegate cb_getEndBound_Landroid_graphics_Rect_;
        static Delegate cb_getItemSizeRangeByViewType_I;
        static Delegate cb_getMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_Z;
        static Delegate cb_getPaddingByViewType_I;
        static Delegate cb_getSize_Landroid_graphics_Rect_;
        static Delegate cb_getStartBound_Landroid_graphics_Rect_;
        static Delegate cb_layoutSubviews_Landroid_graphics_Rect_;
        static Delegate cb_makeLayoutCorrection_I;
        static Delegate cb_moveLayoutItems_Landroid_graphics_Point_;
        static Delegate cb_removeInvisibleItems_Landroid_graphics_Rect_;
        static Delegate cb_resetAdditionalLayoutAreaSize;
        static Delegate cb_setItemSizeRangeByViewType_ILcom_devexpress_bravivia_layouts_ItemSizeRange_;
        static Delegate cb_setRecycleListener_Lcom_devexpress_bravivia_swipes_RecycleListener_;
        static Delegate cb_updateGroupItemPadding_I;
        static Delegate cb_updateItemPadding_I;
        static Delegate cb_updateLayoutAnchor_ILandroid_graphics_Rect_;
        static Delegate cb_updateLayoutElement_Lcom_devexpress_bravivia_layouts_LayoutElement_ZLandroid_graphics_Rect_I;

        /// <summary>
        /// Weak reference to the listener implementor behind the Recycle event. It does not keep
        /// the implementor alive on its own, so the event code creates a new implementor when the
        /// old one has been collected.
        /// </summary>
        WeakReference weak_implementor_SetRecycleListener;

        /// <summary>
        /// Abstract members have no C#-to-Java call path in this type. Subclasses must implement
        /// them, and Java reaches the implementation through the handler named in the Register
        /// attribute. Here two ints and a Rect arrive from Java, and the returned Rect goes back as
        /// a new local reference, with null sent as a Java null.
        /// </summary>
        [Register("calculateFrameWithCurrentOffset", "(IILandroid/graphics/Rect;)Landroid/graphics/Rect;", "GetCalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_Handler")]
        protected abstract Android.Graphics.Rect CalculateFrameWithCurrentOffset(int p0, int p1, Android.Graphics.Rect p2);
        /// <summary>
        /// Implemented by subclasses and called from Java with three ints and a Rect. The callback
        /// turns the returned size object into a local reference for Java, and a null result
        /// reaches Java as null.
        /// </summary>
        [Register("calculateLayoutContentSize", "(IIILandroid/graphics/Rect;)Lcom/devexpress/bravivia/core/DXSize;", "GetCalculateLayoutContentSize_IIILandroid_graphics_Rect_Handler")]
        protected abstract Com.Devexpress.Bravivia.Core.DXSize CalculateLayoutContentSize(int p0, int p1, int p2, Android.Graphics.Rect p3);
        /// <summary>
        /// Called from Java with one int. The subclass returns the padding object, which the
        /// callback converts into a local reference, mapping null to a Java null.
        /// </summary>
        [Register("createPadding", "(I)Lcom/devexpress/bravivia/layouts/Thickness;", "GetCreatePadding_IHandler")]
        protected abstract global::Com.Devexpress.Bravivia.Layouts.Thickness CreatePadding(int p0);
        /// <summary>
        /// The result is a plain int, so the callback returns it to Java unchanged, with no handle
        /// conversion. The Rect argument arrives as the wrapper that GetObject finds or creates for
        /// the Java object passed in.
        /// </summary>
        [Register("getEndBound", "(Landroid/graphics/Rect;)I", "GetGetEndBound_Landroid_graphics_Rect_Handler")]
        protected abstract int GetEndBound(Android.Graphics.Rect p0);
        /// <summary>
        /// The callback converts both the LayoutElement and the Rect from Java references before
        /// calling this. The bool arrives already marshalled, and the int result goes straight back
        /// to Java.
        /// </summary>
        [Register("getMeasuredSizeForElement", "(Lcom/devexpress/bravivia/layouts/LayoutElement;Landroid/graphics/Rect;Z)I", "GetGetMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_ZHandler")]
        protected abstract int GetMeasuredSizeForElement(global::Com.Devexpress.Bravivia.Layouts.LayoutElement p0, Android.Graphics.Rect p1, bool p2);
        /// <summary>
        /// Like GetEndBound, it takes a Rect wrapped from a Java reference and returns an int that
        /// passes to Java with no conversion.
        /// </summary>
        [Register("getSize", "(Landroid/graphics/Rect;)I", "GetGetSize_Landroid_graphics_Rect_Handler")]
        protected abstract int GetSize(Android.Graphics.Rect p0);
        /// <summary>
        /// Same shape as GetSize and GetEndBound: one Rect in, one int out, reached from Java only
        /// through n_GetStartBound_Landroid_graphics_Rect_.
        /// </summary>
        [Register("getStartBound", "(Landroid/graphics/Rect;)I", "GetGetStartBound_Landroid_graphics_Rect_Handler")]
        protected abstract int GetStartBound(Android.Graphics.Rect p0);
        /// <summary>
        /// Called from Java with an int. The returned Point becomes a local reference for Java, and
        /// a null result is sent as a Java null.
        /// </summary>
        [Register("makeLayoutCorrection", "(I)Landroid/graphics/Point;", "GetMakeLayoutCorrection_IHandler")]
        protected abstract Android.Graphics.Point MakeLayoutCorrection(int p0);

        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared member table rather than looked
        /// up again. It is internal, so code elsewhere in the assembly can use it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the runtime this class's member table, so method lookups and dispatch decisions
        /// for this peer use the IDs cached in _members. The attributes hide it from debugger views
        /// and editor completion.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Class handle that the base Java.Lang.Object machinery uses as the threshold for choosing
        /// between a virtual call and a call pinned to this class. It resolves to the same handle
        /// as class_ref.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass. Both come from the same member table, so the
        /// class handle and the managed type stay paired.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer value says whether the wrapper
        /// takes over the given reference or leaves it to the caller. The runtime uses this
        /// constructor when it needs a managed peer for an object created on the Java side.
        /// </summary>
        protected ComplexItemsLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java object for a new managed instance. The base call leaves the handle at
        /// zero, and the steps below create a Java object and attach it.
        /// </summary>
        [Register(".ctor", "()V", "")]
        protected unsafe ComplexItemsLayout() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Key for the Java no-argument constructor, matched against the signature in the
            // Register attribute above.
            const string __id = "()V";

            // A handle is already present when the runtime is activating this managed peer for a
            // Java object that exists already. Returning here keeps a second Java object from
            // being created for the same instance.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is passed instead of this declaring type, so for a C# subclass the Java
            // object is created from that subclass's own Java class. That class is what routes
            // overridden methods back into managed code.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // Attaches the new object to this wrapper. TransferLocalRef lets SetHandle keep a
            // lasting reference and release the temporary local one returned by the previous step.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // When the previous step only allocated the object, this runs the Java constructor. It
            // comes after SetHandle, so this instance is already registered as the object's peer
            // if the constructor calls back into overridden members.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Supplies the callback Java uses for getAdditionalAreaSizeFromEnd when a subclass
        /// overrides the property. The runtime finds this method through the handler name in the
        /// getter's Register attribute, so renaming it breaks that link.
        /// </summary>
        static Delegate GetGetAdditionalAreaSizeFromEndHandler()
        {
            // Built on first request and then reused. JNINativeWrapper.CreateDelegate wraps the
            // callback with the runtime's exception handling, so a managed exception does not
            // unwind straight through Java frames.
            if (cb_getAdditionalAreaSizeFromEnd == null)
                cb_getAdditionalAreaSizeFromEnd = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_I(n_GetAdditionalAreaSizeFromEnd));
            return cb_getAdditionalAreaSizeFromEnd;
        }

        /// <summary>
        /// Native entry point: jnienv is the JNI environment of the calling thread, and
        /// native__this is the Java object the call was made on.
        /// </summary>
        static int n_GetAdditionalAreaSizeFromEnd(IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed peer for the Java object. DoNotTransfer is used because the
            // reference belongs to the JNI call frame, not to this code.
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads through the virtual property, so a subclass override supplies the value Java
            // receives.
            return __this.AdditionalAreaSizeFromEnd;
        }

        /// <summary>
        /// Reads the value from the Java object. The property is virtual, and a subclass override
        /// is what Java reaches through the handler above.
        /// </summary>
        public virtual unsafe int AdditionalAreaSizeFromEnd
        {
            [Register("getAdditionalAreaSizeFromEnd", "()I", "GetGetAdditionalAreaSizeFromEndHandler")]
            get
            {
                // Member-table key: the Java method name and its JNI signature, here no arguments
                // and an int result.
                const string __id = "getAdditionalAreaSizeFromEnd.()I";
                // Invokes the Java getter. When this instance is of a subclass type, the member
                // table calls the Java method non-virtually at this class. A subclass override
                // that calls base therefore reaches the Java code instead of looping back through
                // n_GetAdditionalAreaSizeFromEnd.
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        /// <summary>
        /// Handler lookup for the start-side counterpart of AdditionalAreaSizeFromEnd, built and
        /// cached the same way.
        /// </summary>
        static Delegate GetGetAdditionalAreaSizeFromStartHandler()
        {
            if (cb_getAdditionalAreaSizeFromStart == null)
                cb_getAdditionalAreaSizeFromStart = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_I(n_GetAdditionalAreaSizeFromStart));
            return cb_getAdditionalAreaSizeFromStart;
        }

        /// <summary>
        /// Forwards Java's getAdditionalAreaSizeFromStart call to the virtual property on the peer
        /// found for native__this. The int goes back to Java unchanged.
        /// </summary>
        static int n_GetAdditionalAreaSizeFromStart(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AdditionalAreaSizeFromStart;
        }

        /// <summary>
        /// Virtual read of the Java value. It uses the same non-virtual fallback for subclasses as
        /// AdditionalAreaSizeFromEnd, so base calls from overrides do not recurse.
        /// </summary>
        public virtual unsafe int AdditionalAreaSizeFromStart
        {
            [Register("getAdditionalAreaSizeFromStart", "()I", "GetGetAdditionalAreaSizeFromStartHandler")]
            get
            {
                const string __id = "getAdditionalAreaSizeFromStart.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        /// <summary>
        /// Callback provider for the DidFirstLayout getter. The setter has its own provider below,
        /// because Java sees getter and setter as two separate methods.
        /// </summary>
        static Delegate GetGetDidFirstLayoutHandler()
        {
            if (cb_getDidFirstLayout == null)
                cb_getDidFirstLayout = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_Z(n_GetDidFirstLayout));
            return cb_getDidFirstLayout;
        }

        /// <summary>
        /// Returns the peer's DidFirstLayout. The bool is marshalled to a Java boolean by the
        /// delegate type.
        /// </summary>
        static bool n_GetDidFirstLayout(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DidFirstLayout;
        }

        /// <summary>
        /// Callback provider for setDidFirstLayout, cached separately from the getter's so either
        /// accessor can be overridden alone.
        /// </summary>
        static Delegate GetSetDidFirstLayout_ZHandler()
        {
            if (cb_setDidFirstLayout_Z == null)
                cb_setDidFirstLayout_Z = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPZ_V(n_SetDidFirstLayout_Z));
            return cb_setDidFirstLayout_Z;
        }

        /// <summary>
        /// The Java boolean arrives already converted to a managed bool and is assigned through the
        /// virtual setter, so a subclass override sees the new value.
        /// </summary>
        static void n_SetDidFirstLayout_Z(IntPtr jnienv, IntPtr native__this, bool didFirstLayout)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DidFirstLayout = didFirstLayout;
        }

        /// <summary>
        /// Virtual flag stored on the Java side. Both accessors call Java, so this wrapper keeps no
        /// field of its own and every read goes to the Java object.
        /// </summary>
        public virtual unsafe bool DidFirstLayout
        {
            [Register("getDidFirstLayout", "()Z", "GetGetDidFirstLayoutHandler")]
            get
            {
                const string __id = "getDidFirstLayout.()Z";
                // Boolean variant of the same virtual or non-virtual dispatch used by the int
                // getters.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
            // Setter registration, paired with the getter's, so a subclass can override both sides
            // of the property and Java reaches each one through its own handler.
            [Register("setDidFirstLayout", "(Z)V", "GetSetDidFirstLayout_ZHandler")]
            set
            {
                const string __id = "setDidFirstLayout.(Z)V";
                // One-slot argument buffer on the stack. It only has to outlive the JNI call on
                // the next lines and is freed when the setter returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Callback provider for addElementByIndex. The marshal delegate's parameter list matches
        /// the native callback below: environment, object, int, bool, Rect handle, int, int.
        /// </summary>
        static Delegate GetAddElementByIndex_IZLandroid_graphics_Rect_IIHandler()
        {
            if (cb_addElementByIndex_IZLandroid_graphics_Rect_II == null)
                cb_addElementByIndex_IZLandroid_graphics_Rect_II = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPIZLII_L(n_AddElementByIndex_IZLandroid_graphics_Rect_II));
            return cb_addElementByIndex_IZLandroid_graphics_Rect_II;
        }

        /// <summary>
        /// Receives five values from Java. Only the Rect comes as a handle that needs wrapping; the
        /// ints and the bool arrive as plain values.
        /// </summary>
        static IntPtr n_AddElementByIndex_IZLandroid_graphics_Rect_II(IntPtr jnienv, IntPtr native__this, int index, bool end, IntPtr native_viewport, int currentOffset, int avgItemHeight)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the viewport reference without taking ownership. A Java null arrives as
            // IntPtr.Zero and becomes null here.
            var viewport = Java.Lang.Object.GetObject<Android.Graphics.Rect>(native_viewport, JniHandleOwnership.DoNotTransfer);
            // The returned element becomes a new local reference that Java owns after the
            // callback. A null element becomes IntPtr.Zero, which Java sees as null.
            return JNIEnv.ToLocalJniHandle(__this.AddElementByIndex(index, end, viewport, currentOffset, avgItemHeight));
        }

        /// <summary>
        /// Protected and virtual: a subclass can replace it, and calls to addElementByIndex on the
        /// Java object then reach the override through the handler named here.
        /// </summary>
        [Register("addElementByIndex", "(IZLandroid/graphics/Rect;II)Lcom/devexpress/bravivia/layouts/LayoutElement;", "GetAddElementByIndex_IZLandroid_graphics_Rect_IIHandler")]
        protected virtual unsafe LayoutElement AddElementByIndex(int index, bool end, Android.Graphics.Rect viewport, int currentOffset, int avgItemHeight)
        {
            const string __id = "addElementByIndex.(IZLandroid/graphics/Rect;II)Lcom/devexpress/bravivia/layouts/LayoutElement;";
            try
            {
                // Five slots in the order of the JNI signature (int, boolean, Rect, int, int).
                // Swapping two would hand values to the wrong Java parameters or mismatch their
                // types.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(index);
                __args[1] = new JniArgumentValue(end);
                // A null viewport is sent as a zero handle, which Java receives as null instead of
                // the code dereferencing a missing wrapper.
                __args[2] = new JniArgumentValue(viewport == null ? IntPtr.Zero : viewport.Handle);
                __args[3] = new JniArgumentValue(currentOffset);
                __args[4] = new JniArgumentValue(avgItemHeight);
                // Object-returning variant of the virtual call. It gives back a raw local
                // reference that must be wrapped or released.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef hands the local reference to GetObject, which releases it after
                // finding or creating the LayoutElement wrapper. A null Java result yields null.
                return Java.Lang.Object.GetObject<LayoutElement>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the viewport wrapper reachable until the Java call has finished. Otherwise
                // its finalizer could release the handle stored in __args while Java is still
                // using it.
                GC.KeepAlive(viewport);
            }
        }

        /// <summary>
        /// Callback provider for addElementByIndexToCache. Its marshal delegate takes only
        /// primitives besides the environment and object pointers.
        /// </summary>
        static Delegate GetAddElementByIndexToCache_IZIHandler()
        {
            if (cb_addElementByIndexToCache_IZI == null)
                cb_addElementByIndexToCache_IZI = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPIZI_L(n_AddElementByIndexToCache_IZI));
            return cb_addElementByIndexToCache_IZI;
        }

        /// <summary>
        /// No object arguments come in, so the callback needs only the peer lookup and the
        /// conversion of the result into a local reference.
        /// </summary>
        static IntPtr n_AddElementByIndexToCache_IZI(IntPtr jnienv, IntPtr native__this, int index, bool end, int currentOffset)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AddElementByIndexToCache(index, end, currentOffset));
        }

        /// <summary>
        /// Public and virtual. It marshals like AddElementByIndex but has no Rect, so no
        /// try/finally with GC.KeepAlive is needed; primitives are copied into the buffer.
        /// </summary>
        [Register("addElementByIndexToCache", "(IZI)Lcom/devexpress/bravivia/layouts/LayoutElement;", "GetAddElementByIndexToCache_IZIHandler")]
        public virtual unsafe LayoutElement AddElementByIndexToCache(int index, bool end, int currentOffset)
        {
            const string __id = "addElementByIndexToCache.(IZI)Lcom/devexpress/bravivia/layouts/LayoutElement;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(index);
            __args[1] = new JniArgumentValue(end);
            __args[2] = new JniArgumentValue(currentOffset);
            // Reuses the object-returning call path. The index, flag and offset go to Java in
            // signature order (int, boolean, int).
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            return Java.Lang.Object.GetObject<LayoutElement>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback provider for applyAdditionalLayoutAreaSize. Its void marshal delegate matches a
        /// callback that returns nothing to Java.
        /// </summary>
        static Delegate GetApplyAdditionalLayoutAreaSize_IZHandler()
        {
            if (cb_applyAdditionalLayoutAreaSize_IZ == null)
                cb_applyAdditionalLayoutAreaSize_IZ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPIZ_V(n_ApplyAdditionalLayoutAreaSize_IZ));
            return cb_applyAdditionalLayoutAreaSize_IZ;
        }

        /// <summary>
        /// Both arguments arrive as values. The call is forwarded as is, and any side effect lives
        /// in the subclass override.
        /// </summary>
        static void n_ApplyAdditionalLayoutAreaSize_IZ(IntPtr jnienv, IntPtr native__this, int size, bool toEnd)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ApplyAdditionalLayoutAreaSize(size, toEnd);
        }

        /// <summary>
        /// Sends the size and direction flag to the Java method. Nothing is returned; whatever this
        /// changes lives on the Java object.
        /// </summary>
        [Register("applyAdditionalLayoutAreaSize", "(IZ)V", "GetApplyAdditionalLayoutAreaSize_IZHandler")]
        public virtual unsafe void ApplyAdditionalLayoutAreaSize(int size, bool toEnd)
        {
            const string __id = "applyAdditionalLayoutAreaSize.(IZ)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(size);
            __args[1] = new JniArgumentValue(toEnd);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Callback provider for calculateAnchor, a protected virtual that Java calls with a Rect,
        /// an int and a bool.
        /// </summary>
        static Delegate GetCalculateAnchor_Landroid_graphics_Rect_IZHandler()
        {
            if (cb_calculateAnchor_Landroid_graphics_Rect_IZ == null)
                cb_calculateAnchor_Landroid_graphics_Rect_IZ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPLIZ_L(n_CalculateAnchor_Landroid_graphics_Rect_IZ));
            return cb_calculateAnchor_Landroid_graphics_Rect_IZ;
        }

        /// <summary>
        /// Wraps the viewport, passes the average size and direction flag through, and returns the
        /// LayoutAnchor from the override to Java as a new local reference.
        /// </summary>
        static IntPtr n_CalculateAnchor_Landroid_graphics_Rect_IZ(IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort, int avgItemSize, bool isScrollingToEnd)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var viewPort = Java.Lang.Object.GetObject<Android.Graphics.Rect>(native_viewPort, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CalculateAnchor(viewPort, avgItemSize, isScrollingToEnd));
        }

        /// <summary>
        /// Protected and virtual. The viewport handle goes first, then the int and the bool, in the
        /// order fixed by the JNI signature string.
        /// </summary>
        [Register("calculateAnchor", "(Landroid/graphics/Rect;IZ)Lcom/devexpress/bravivia/layouts/LayoutAnchor;", "GetCalculateAnchor_Landroid_graphics_Rect_IZHandler")]
        protected virtual unsafe LayoutAnchor CalculateAnchor(Android.Graphics.Rect viewPort, int avgItemSize, bool isScrollingToEnd)
        {
            const string __id = "calculateAnchor.(Landroid/graphics/Rect;IZ)Lcom/devexpress/bravivia/layouts/LayoutAnchor;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // A missing viewport is forwarded as Java null; this wrapper does not check the
                // argument.
                __args[0] = new JniArgumentValue(viewPort == null ? IntPtr.Zero : viewPort.Handle);
                __args[1] = new JniArgumentValue(avgItemSize);
                __args[2] = new JniArgumentValue(isScrollingToEnd);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps the LayoutAnchor reference returned by Java, taking ownership of the local
                // reference so it is released after wrapping.
                return Java.Lang.Object.GetObject<LayoutAnchor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Holds the viewport wrapper alive across the JNI call, as in the other
                // Rect-taking methods.
                GC.KeepAlive(viewPort);
            }
        }

        /// <summary>
        /// Callback provider for the abstract CalculateFrameWithCurrentOffset. It is the only route
        /// by which that member is ever invoked.
        /// </summary>
        static Delegate GetCalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_Handler()
        {
            if (cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_ == null)
                cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPIIL_L(n_CalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_));
            return cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the Rect argument and forwards to the subclass implementation. The Rect it returns
        /// goes back to Java as a local reference.
        /// </summary>
        static IntPtr n_CalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p2 = Java.Lang.Object.GetObject<Android.Graphics.Rect>(native_p2, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CalculateFrameWithCurrentOffset(p0, p1, p2));
        }

        /// <summary>
        /// Callback provider for the abstract CalculateLayoutContentSize, cached like the others.
        /// </summary>
        static Delegate GetCalculateLayoutContentSize_IIILandroid_graphics_Rect_Handler()
        {
            if (cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_ == null)
                cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPIIIL_L(n_CalculateLayoutContentSize_IIILandroid_graphics_Rect_));
            return cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_;
        }

        /// <summary>
        /// Three ints pass through as values and the fourth argument is wrapped as a Rect. The size
        /// object from the implementation becomes a local reference for Java.
        /// </summary>
        static IntPtr n_CalculateLayoutContentSize_IIILandroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p3 = Java.Lang.Object.GetObject<Android.Graphics.Rect>(native_p3, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CalculateLayoutContentSize(p0, p1, p2, p3));
        }

        /// <summary>
        /// Callback provider for calculateLayoutResult.
        /// </summary>
        static Delegate GetCalculateLayoutResult_Landroid_graphics_Rect_IHandler()
        {
            if (cb_calculateLayoutResult_Landroid_graphics_Rect_I == null)
                cb_calculateLayoutResult_Landroid_graphics_Rect_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPLI_L(n_CalculateLayoutResult_Landroid_graphics_Rect_I));
            return cb_calculateLayoutResult_Landroid_graphics_Rect_I;
        }

        /// <summary>
        /// Wraps the viewport and forwards it with the average size. The LayoutResult from the
        /// override is returned to Java as a local reference.
        /// </summary>
        static IntPtr n_CalculateLayoutResult_Landroid_graphics_Rect_I(IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort, int avgItemSize)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var viewPort = Java.Lang.Object.GetObject<Android.Graphics.Rect>(native_viewPort, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CalculateLayoutResult(viewPort, avgItemSize));
        }

        /// <summary>
        /// Protected and virtual. It calls the Java method and wraps the LayoutResult it returns; a
        /// Java null becomes a managed null.
        /// </summary>
        [Register("calculateLayoutResult", "(Landroid/graphics/Rect;I)Lcom/devexpress/bravivia/layouts/LayoutResult;", "GetCalculateLayoutResult_Landroid_graphics_Rect_IHandler")]
        protected virtual unsafe LayoutResult CalculateLayoutResult(Android.Graphics.Rect viewPort, int avgItemSize)
        {
            const string __id = "calculateLayoutResult.(Landroid/graphics/Rect;I)Lcom/devexpress/bravivia/layouts/LayoutResult;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null viewport becomes a zero handle, so Java receives null.
                __args[0] = new JniArgumentValue(viewPort == null ? IntPtr.Zero : viewPort.Handle);
                __args[1] = new JniArgumentValue(avgItemSize);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<LayoutResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the viewport reachable until the call has returned.
                GC.KeepAlive(viewPort);
            }
        }

        /// <summary>
        /// Callback provider for clear, which Java uses when a subclass overrides Clear.
        /// </summary>
        static Delegate GetClearHandler()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_Clear));
            return cb_clear;
        }

        /// <summary>
        /// Forwards Java's clear call to the managed Clear of the peer, so a subclass override
        /// runs.
        /// </summary>
        static void n_Clear(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Clear();
        }

        /// <summary>
        /// Overrides the base type's Clear but still calls the Java clear method through this
        /// class's member table. A further override in a subclass is reached from Java through
        /// GetClearHandler.
        /// </summary>
        [Register("clear", "()V", "GetClearHandler")]
        public override unsafe void Clear()
        {
            const string __id = "clear.()V";
            // No arguments, so null is passed for the argument buffer.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Callback provider for clearCachedElements.
        /// </summary>
        static Delegate GetClearCachedElementsHandler()
        {
            if (cb_clearCachedElements == null)
                cb_clearCachedElements = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_ClearCachedElements));
            return cb_clearCachedElements;
        }

        /// <summary>
        /// Forwards the call to the virtual ClearCachedElements on the peer found for the Java
        /// object.
        /// </summary>
        static void n_ClearCachedElements(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearCachedElements();
        }

        /// <summary>
        /// Calls the Java clearCachedElements with no arguments. Its effect on cached elements is
        /// on the Java side.
        /// </summary>
        [Register("clearCachedElements", "()V", "GetClearCachedElementsHandler")]
        public virtual unsafe void ClearCachedElements()
        {
            const string __id = "clearCachedElements.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Callback provider for the abstract CreatePadding. Its marshal delegate takes one int and
        /// returns an object handle.
        /// </summary>
        static Delegate GetCreatePadding_IHandler()
        {
            if (cb_createPadding_I == null)
                cb_createPadding_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_L(n_CreatePadding_I));
            return cb_createPadding_I;
        }

        /// <summary>
        /// Passes the int to the subclass implementation and converts the returned padding into a
        /// local reference, with IntPtr.Zero for null.
        /// </summary>
        static IntPtr n_CreatePadding_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CreatePadding(p0));
        }

        /// <summary>
        /// Callback provider for getActualViewPort.
        /// </summary>
        static Delegate GetGetActualViewPort_Landroid_graphics_Rect_Handler()
        {
            if (cb_getActualViewPort_Landroid_graphics_Rect_ == null)
                cb_getActualViewPort_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_GetActualViewPort_Landroid_graphics_Rect_));
            return cb_getActualViewPort_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the incoming viewport and returns the Rect produced by the override to Java as a
        /// new local reference.
        /// </summary>
        static IntPtr n_GetActualViewPort_Landroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var viewPort = Java.Lang.Object.GetObject<Android.Graphics.Rect>(native_viewPort, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetActualViewPort(viewPort));
        }

        /// <summary>
        /// Protected and virtual. It sends the viewport to Java and wraps the Rect that Java
        /// returns, which may be null.
        /// </summary>
        [Register("getActualViewPort", "(Landroid/graphics/Rect;)Landroid/graphics/Rect;", "GetGetActualViewPort_Landroid_graphics_Rect_Handler")]
        protected virtual unsafe Android.Graphics.Rect GetActualViewPort(Android.Graphics.Rect viewPort)
        {
            const string __id = "getActualViewPort.(Landroid/graphics/Rect;)Landroid/graphics/Rect;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null viewport is marshalled as a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue(viewPort == null ? IntPtr.Zero : viewPort.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Takes ownership of the returned local reference while wrapping it as a Rect.
                return Java.Lang.Object.GetObject<Android.Graphics.Rect>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Ensures the viewport wrapper outlives the JNI call that uses its handle.
                GC.KeepAlive(viewPort);
            }
        }

        /// <summary>
        /// Callback provider for the abstract GetEndBound. Its delegate returns an int directly.
        /// </summary>
        static Delegate GetGetEndBound_Landroid_graphics_Rect_Handler()
        {
            if (cb_getEndBound_Landroid_graphics_Rect_ == null)
                cb_getEndBound_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_I(n_GetEndBound_Landroid_graphics_Rect_));
            return cb_getEndBound_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the Rect and returns the subclass's int result to Java as is.
        /// </summary>
        static int n_GetEndBound_Landroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Android.Graphics.Rect>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetEndBound(p0);
        }

        /// <summary>
        /// Callback provider for getItemSizeRangeByViewType.
        /// </summary>
        static Delegate GetGetItemSizeRangeByViewType_IHandler()
        {
            if (cb_getItemSizeRangeByViewType_I == null)
                cb_getItemSizeRangeByViewType_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_L(n_GetItemSizeRangeByViewType_I));
            return cb_getItemSizeRangeByViewType_I;
        }

        /// <summary>
        /// Passes the view type through and returns the ItemSizeRange from the override to Java as
        /// a local reference.
        /// </summary>
        static IntPtr n_GetItemSizeRangeByViewType_I(IntPtr jnienv, IntPtr native__this, int viewType)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetItemSizeRangeByViewType(viewType));
        }

        /// <summary>
        /// Public and virtual lookup of the size range stored for a view type. It pairs with
        /// SetItemSizeRangeByViewType; the storage is on the Java object.
        /// </summary>
        [Register("getItemSizeRangeByViewType", "(I)Lcom/devexpress/bravivia/layouts/ItemSizeRange;", "GetGetItemSizeRangeByViewType_IHandler")]
        public virtual unsafe ItemSizeRange GetItemSizeRangeByViewType(int viewType)
        {
            const string __id = "getItemSizeRangeByViewType.(I)Lcom/devexpress/bravivia/layouts/ItemSizeRange;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(viewType);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // Wraps the returned range. When Java has nothing for the view type and returns null,
            // the result is null.
            return Java.Lang.Object.GetObject<ItemSizeRange>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback provider for the abstract GetMeasuredSizeForElement, the one callback here that
        /// takes two object arguments.
        /// </summary>
        static Delegate GetGetMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_ZHandler()
        {
            if (cb_getMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_Z == null)
                cb_getMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_Z = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPLLZ_I(n_GetMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_Z));
            return cb_getMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_Z;
        }

        /// <summary>
        /// Both object handles are wrapped without taking ownership before the implementation runs.
        /// Its int result needs no conversion.
        /// </summary>
        static int n_GetMeasuredSizeForElement_Lcom_devexpress_bravivia_layouts_LayoutElement_Landroid_graphics_Rect_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<LayoutElement>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Android.Graphics.Rect>(native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.GetMeasuredSizeForElement(p0, p1, p2);
        }

        /// <summary>
        /// Callback provider for getPaddingByViewType.
        /// </summary>
        static Delegate GetGetPaddingByViewType_IHandler()
        {
            if (cb_getPaddingByViewType_I == null)
                cb_getPaddingByViewType_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_L(n_GetPaddingByViewType_I));
            return cb_getPaddingByViewType_I;
        }

        /// <summary>
        /// Forwards the view type to the override and converts the Thickness it returns into a
        /// local reference for Java.
        /// </summary>
        static IntPtr n_GetPaddingByViewType_I(IntPtr jnienv, IntPtr native__this, int viewType)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetPaddingByViewType(viewType));
        }

        /// <summary>
        /// Public and virtual. It asks the Java object for the padding of a view type and wraps the
        /// result.
        /// </summary>
        [Register("getPaddingByViewType", "(I)Lcom/devexpress/bravivia/layouts/Thickness;", "GetGetPaddingByViewType_IHandler")]
        public virtual unsafe Thickness GetPaddingByViewType(int viewType)
        {
            const string __id = "getPaddingByViewType.(I)Lcom/devexpress/bravivia/layouts/Thickness;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(viewType);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // The Thickness wrapper takes ownership of the returned local reference; a Java null
            // gives null.
            return Java.Lang.Object.GetObject<Thickness>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback provider for the abstract GetSize.
        /// </summary>
        static Delegate GetGetSize_Landroid_graphics_Rect_Handler()
        {
            if (cb_getSize_Landroid_graphics_Rect_ == null)
                cb_getSize_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_I(n_GetSize_Landroid_graphics_Rect_));
            return cb_getSize_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the Rect argument and returns the implementation's int to Java unchanged.
        /// </summary>
        static int n_GetSize_Landroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Android.Graphics.Rect>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetSize(p0);
        }

        /// <summary>
        /// Callback provider for the abstract GetStartBound.
        /// </summary>
        static Delegate GetGetStartBound_Landroid_graphics_Rect_Handler()
        {
            if (cb_getStartBound_Landroid_graphics_Rect_ == null)
                cb_getStartBound_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_I(n_GetStartBound_Landroid_graphics_Rect_));
            return cb_getStartBound_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Same pattern as GetSize: wrap the Rect, call the subclass, and return the int.
        /// </summary>
        static int n_GetStartBound_Landroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Android.Graphics.Rect>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetStartBound(p0);
        }

        /// <summary>
        /// Callback provider for layoutSubviews, used when a subclass overrides LayoutSubviews
        /// again.
        /// </summary>
        static Delegate GetLayoutSubviews_Landroid_graphics_Rect_Handler()
        {
            if (cb_layoutSubviews_Landroid_graphics_Rect_ == null)
                cb_layoutSubviews_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_LayoutSubviews_Landroid_graphics_Rect_));
            return cb_layoutSubviews_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the viewport and returns the LayoutResult from the managed override to Java as a
        /// local reference.
        /// </summary>
        static IntPtr n_LayoutSubviews_Landroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var viewPort = Java.Lang.Object.GetObject<Android.Graphics.Rect>(native_viewPort, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.LayoutSubviews(viewPort));
        }

        /// <summary>
        /// Overrides the base type's LayoutSubviews and calls the Java layoutSubviews registered
        /// for this class. Through the member table, a subclass that calls base still reaches the
        /// Java implementation.
        /// </summary>
        [Register("layoutSubviews", "(Landroid/graphics/Rect;)Lcom/devexpress/bravivia/layouts/LayoutResult;", "GetLayoutSubviews_Landroid_graphics_Rect_Handler")]
        public override unsafe LayoutResult LayoutSubviews(Android.Graphics.Rect viewPort)
        {
            const string __id = "layoutSubviews.(Landroid/graphics/Rect;)Lcom/devexpress/bravivia/layouts/LayoutResult;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null viewport is sent as Java null; no check is made here.
                __args[0] = new JniArgumentValue(viewPort == null ? IntPtr.Zero : viewPort.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps the LayoutResult returned by Java and releases the local reference.
                return Java.Lang.Object.GetObject<LayoutResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the viewport wrapper alive for the length of the call.
                GC.KeepAlive(viewPort);
            }
        }

        /// <summary>
        /// Callback provider for the abstract MakeLayoutCorrection.
        /// </summary>
        static Delegate GetMakeLayoutCorrection_IHandler()
        {
            if (cb_makeLayoutCorrection_I == null)
                cb_makeLayoutCorrection_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_L(n_MakeLayoutCorrection_I));
            return cb_makeLayoutCorrection_I;
        }

        /// <summary>
        /// Passes the int to the subclass and turns the returned Point into a local reference, with
        /// IntPtr.Zero for null.
        /// </summary>
        static IntPtr n_MakeLayoutCorrection_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.MakeLayoutCorrection(p0));
        }

        /// <summary>
        /// Callback provider for moveLayoutItems. Its void delegate takes one object handle.
        /// </summary>
        static Delegate GetMoveLayoutItems_Landroid_graphics_Point_Handler()
        {
            if (cb_moveLayoutItems_Landroid_graphics_Point_ == null)
                cb_moveLayoutItems_Landroid_graphics_Point_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_MoveLayoutItems_Landroid_graphics_Point_));
            return cb_moveLayoutItems_Landroid_graphics_Point_;
        }

        /// <summary>
        /// Wraps the Point argument without owning the reference and forwards it to the virtual
        /// MoveLayoutItems.
        /// </summary>
        static void n_MoveLayoutItems_Landroid_graphics_Point_(IntPtr jnienv, IntPtr native__this, IntPtr native_correction)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var correction = Java.Lang.Object.GetObject<Android.Graphics.Point>(native_correction, JniHandleOwnership.DoNotTransfer);
            __this.MoveLayoutItems(correction);
        }

        /// <summary>
        /// Protected and virtual. It sends a Point to Java and returns nothing, so any movement
        /// happens on the Java side.
        /// </summary>
        [Register("moveLayoutItems", "(Landroid/graphics/Point;)V", "GetMoveLayoutItems_Landroid_graphics_Point_Handler")]
        protected virtual unsafe void MoveLayoutItems(Android.Graphics.Point correction)
        {
            const string __id = "moveLayoutItems.(Landroid/graphics/Point;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null correction is marshalled as Java null.
                __args[0] = new JniArgumentValue(correction == null ? IntPtr.Zero : correction.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the Point wrapper reachable until Java has returned, so its handle stays
                // valid during the call.
                GC.KeepAlive(correction);
            }
        }

        /// <summary>
        /// Callback provider for removeInvisibleItems.
        /// </summary>
        static Delegate GetRemoveInvisibleItems_Landroid_graphics_Rect_Handler()
        {
            if (cb_removeInvisibleItems_Landroid_graphics_Rect_ == null)
                cb_removeInvisibleItems_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_RemoveInvisibleItems_Landroid_graphics_Rect_));
            return cb_removeInvisibleItems_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the viewport and forwards it to the virtual RemoveInvisibleItems of the peer.
        /// </summary>
        static void n_RemoveInvisibleItems_Landroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var viewPort = Java.Lang.Object.GetObject<Android.Graphics.Rect>(native_viewPort, JniHandleOwnership.DoNotTransfer);
            __this.RemoveInvisibleItems(viewPort);
        }

        /// <summary>
        /// Protected and virtual. It passes the viewport to the Java method, which returns nothing.
        /// </summary>
        [Register("removeInvisibleItems", "(Landroid/graphics/Rect;)V", "GetRemoveInvisibleItems_Landroid_graphics_Rect_Handler")]
        protected virtual unsafe void RemoveInvisibleItems(Android.Graphics.Rect viewPort)
        {
            const string __id = "removeInvisibleItems.(Landroid/graphics/Rect;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Zero handle for a null viewport, so Java sees null.
                __args[0] = new JniArgumentValue(viewPort == null ? IntPtr.Zero : viewPort.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Holds the viewport alive until the call ends.
                GC.KeepAlive(viewPort);
            }
        }

        /// <summary>
        /// Callback provider for resetAdditionalLayoutAreaSize.
        /// </summary>
        static Delegate GetResetAdditionalLayoutAreaSizeHandler()
        {
            if (cb_resetAdditionalLayoutAreaSize == null)
                cb_resetAdditionalLayoutAreaSize = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_ResetAdditionalLayoutAreaSize));
            return cb_resetAdditionalLayoutAreaSize;
        }

        /// <summary>
        /// Forwards Java's call to the managed virtual, so an override runs.
        /// </summary>
        static void n_ResetAdditionalLayoutAreaSize(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ResetAdditionalLayoutAreaSize();
        }

        /// <summary>
        /// Calls the Java method with no arguments. Its relation to ApplyAdditionalLayoutAreaSize
        /// and the AdditionalAreaSize properties is determined on the Java side.
        /// </summary>
        [Register("resetAdditionalLayoutAreaSize", "()V", "GetResetAdditionalLayoutAreaSizeHandler")]
        public virtual unsafe void ResetAdditionalLayoutAreaSize()
        {
            const string __id = "resetAdditionalLayoutAreaSize.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Callback provider for setItemSizeRangeByViewType. Its marshal delegate takes an int and
        /// an object handle.
        /// </summary>
        static Delegate GetSetItemSizeRangeByViewType_ILcom_devexpress_bravivia_layouts_ItemSizeRange_Handler()
        {
            if (cb_setItemSizeRangeByViewType_ILcom_devexpress_bravivia_layouts_ItemSizeRange_ == null)
                cb_setItemSizeRangeByViewType_ILcom_devexpress_bravivia_layouts_ItemSizeRange_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPIL_V(n_SetItemSizeRangeByViewType_ILcom_devexpress_bravivia_layouts_ItemSizeRange_));
            return cb_setItemSizeRangeByViewType_ILcom_devexpress_bravivia_layouts_ItemSizeRange_;
        }

        /// <summary>
        /// The view type passes through, and the range handle is wrapped without taking ownership
        /// before the virtual setter is called.
        /// </summary>
        static void n_SetItemSizeRangeByViewType_ILcom_devexpress_bravivia_layouts_ItemSizeRange_(IntPtr jnienv, IntPtr native__this, int viewType, IntPtr native_range)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var range = Java.Lang.Object.GetObject<ItemSizeRange>(native_range, JniHandleOwnership.DoNotTransfer);
            __this.SetItemSizeRangeByViewType(viewType, range);
        }

        /// <summary>
        /// Public and virtual. It stores a size range for a view type on the Java object;
        /// GetItemSizeRangeByViewType reads it back through Java.
        /// </summary>
        [Register("setItemSizeRangeByViewType", "(ILcom/devexpress/bravivia/layouts/ItemSizeRange;)V", "GetSetItemSizeRangeByViewType_ILcom_devexpress_bravivia_layouts_ItemSizeRange_Handler")]
        public virtual unsafe void SetItemSizeRangeByViewType(int viewType, ItemSizeRange range)
        {
            const string __id = "setItemSizeRangeByViewType.(ILcom/devexpress/bravivia/layouts/ItemSizeRange;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(viewType);
                // A null range is sent as Java null. Whether that clears a stored value depends on
                // the Java method.
                __args[1] = new JniArgumentValue(range == null ? IntPtr.Zero : range.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the range wrapper reachable until Java has received it.
                GC.KeepAlive(range);
            }
        }

        /// <summary>
        /// Callback provider for setRecycleListener. A subclass override of SetRecycleListener is
        /// reached from Java through it.
        /// </summary>
        static Delegate GetSetRecycleListener_Lcom_devexpress_bravivia_swipes_RecycleListener_Handler()
        {
            if (cb_setRecycleListener_Lcom_devexpress_bravivia_swipes_RecycleListener_ == null)
                cb_setRecycleListener_Lcom_devexpress_bravivia_swipes_RecycleListener_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_SetRecycleListener_Lcom_devexpress_bravivia_swipes_RecycleListener_));
            return cb_setRecycleListener_Lcom_devexpress_bravivia_swipes_RecycleListener_;
        }

        /// <summary>
        /// Called when Java sets the listener on a subclass instance. It wraps the incoming
        /// listener and forwards it to the managed setter.
        /// </summary>
        static void n_SetRecycleListener_Lcom_devexpress_bravivia_swipes_RecycleListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_recycleListener)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject returns the existing managed object when the listener was created in C#,
            // such as the Recycle event's implementor. Otherwise it returns a wrapper that exposes
            // the Java listener through IRecycleListener.
            var recycleListener = Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Swipes.IRecycleListener>(native_recycleListener, JniHandleOwnership.DoNotTransfer);
            __this.SetRecycleListener(recycleListener);
        }

        /// <summary>
        /// Public and virtual. It passes the listener to Java. The Recycle event below also calls
        /// it, to attach its implementor and to detach it with null.
        /// </summary>
        [Register("setRecycleListener", "(Lcom/devexpress/bravivia/swipes/RecycleListener;)V", "GetSetRecycleListener_Lcom_devexpress_bravivia_swipes_RecycleListener_Handler")]
        public virtual unsafe void SetRecycleListener(Com.Devexpress.Bravivia.Swipes.IRecycleListener recycleListener)
        {
            const string __id = "setRecycleListener.(Lcom/devexpress/bravivia/swipes/RecycleListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The cast to Java.Lang.Object is needed to reach Handle, so an implementation of
                // IRecycleListener that does not derive from Java.Lang.Object makes this throw
                // InvalidCastException. A null listener is sent as Java null.
                __args[0] = new JniArgumentValue(recycleListener == null ? IntPtr.Zero : ((Java.Lang.Object)recycleListener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the listener wrapper alive until the JNI call has finished with its
                // handle.
                GC.KeepAlive(recycleListener);
            }
        }

        /// <summary>
        /// Callback provider for updateGroupItemPadding.
        /// </summary>
        static Delegate GetUpdateGroupItemPadding_IHandler()
        {
            if (cb_updateGroupItemPadding_I == null)
                cb_updateGroupItemPadding_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_V(n_UpdateGroupItemPadding_I));
            return cb_updateGroupItemPadding_I;
        }

        /// <summary>
        /// Forwards the spacing value unchanged to the virtual UpdateGroupItemPadding.
        /// </summary>
        static void n_UpdateGroupItemPadding_I(IntPtr jnienv, IntPtr native__this, int itemSpacing)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateGroupItemPadding(itemSpacing);
        }

        /// <summary>
        /// Public and virtual. It passes the spacing to the Java method, which returns nothing.
        /// </summary>
        [Register("updateGroupItemPadding", "(I)V", "GetUpdateGroupItemPadding_IHandler")]
        public virtual unsafe void UpdateGroupItemPadding(int itemSpacing)
        {
            const string __id = "updateGroupItemPadding.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(itemSpacing);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Callback provider for updateItemPadding, kept separate from the group variant so each
        /// can be overridden on its own.
        /// </summary>
        static Delegate GetUpdateItemPadding_IHandler()
        {
            if (cb_updateItemPadding_I == null)
                cb_updateItemPadding_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_V(n_UpdateItemPadding_I));
            return cb_updateItemPadding_I;
        }

        /// <summary>
        /// Forwards the spacing value to the virtual UpdateItemPadding of the peer.
        /// </summary>
        static void n_UpdateItemPadding_I(IntPtr jnienv, IntPtr native__this, int itemSpacing)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateItemPadding(itemSpacing);
        }

        /// <summary>
        /// Public and virtual. It sends the spacing to Java with the same one-int buffer as
        /// UpdateGroupItemPadding.
        /// </summary>
        [Register("updateItemPadding", "(I)V", "GetUpdateItemPadding_IHandler")]
        public virtual unsafe void UpdateItemPadding(int itemSpacing)
        {
            const string __id = "updateItemPadding.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(itemSpacing);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Callback provider for updateLayoutAnchor.
        /// </summary>
        static Delegate GetUpdateLayoutAnchor_ILandroid_graphics_Rect_Handler()
        {
            if (cb_updateLayoutAnchor_ILandroid_graphics_Rect_ == null)
                cb_updateLayoutAnchor_ILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPIL_L(n_UpdateLayoutAnchor_ILandroid_graphics_Rect_));
            return cb_updateLayoutAnchor_ILandroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the viewport, passes the index through, and returns the LayoutResult from the
        /// override to Java as a local reference.
        /// </summary>
        static IntPtr n_UpdateLayoutAnchor_ILandroid_graphics_Rect_(IntPtr jnienv, IntPtr native__this, int index, IntPtr native_viewport)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var viewport = Java.Lang.Object.GetObject<Android.Graphics.Rect>(native_viewport, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.UpdateLayoutAnchor(index, viewport));
        }

        /// <summary>
        /// Public and virtual. It sends an index and a viewport to Java and wraps the LayoutResult
        /// that comes back.
        /// </summary>
        [Register("updateLayoutAnchor", "(ILandroid/graphics/Rect;)Lcom/devexpress/bravivia/layouts/LayoutResult;", "GetUpdateLayoutAnchor_ILandroid_graphics_Rect_Handler")]
        public virtual unsafe LayoutResult UpdateLayoutAnchor(int index, Android.Graphics.Rect viewport)
        {
            const string __id = "updateLayoutAnchor.(ILandroid/graphics/Rect;)Lcom/devexpress/bravivia/layouts/LayoutResult;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(index);
                // The index goes first and the viewport second, as the JNI signature requires; a
                // null viewport is sent as Java null.
                __args[1] = new JniArgumentValue(viewport == null ? IntPtr.Zero : viewport.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Takes ownership of the returned local reference while wrapping it; a null result
                // gives null.
                return Java.Lang.Object.GetObject<LayoutResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the viewport alive through the call.
                GC.KeepAlive(viewport);
            }
        }

        /// <summary>
        /// Callback provider for updateLayoutElement, whose marshal delegate mixes two object
        /// handles with a bool and an int.
        /// </summary>
        static Delegate GetUpdateLayoutElement_Lcom_devexpress_bravivia_layouts_LayoutElement_ZLandroid_graphics_Rect_IHandler()
        {
            if (cb_updateLayoutElement_Lcom_devexpress_bravivia_layouts_LayoutElement_ZLandroid_graphics_Rect_I == null)
                cb_updateLayoutElement_Lcom_devexpress_bravivia_layouts_LayoutElement_ZLandroid_graphics_Rect_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPLZLI_V(n_UpdateLayoutElement_Lcom_devexpress_bravivia_layouts_LayoutElement_ZLandroid_graphics_Rect_I));
            return cb_updateLayoutElement_Lcom_devexpress_bravivia_layouts_LayoutElement_ZLandroid_graphics_Rect_I;
        }

        /// <summary>
        /// Wraps the element and the viewport without owning their references, then forwards all
        /// four values to the virtual UpdateLayoutElement.
        /// </summary>
        static void n_UpdateLayoutElement_Lcom_devexpress_bravivia_layouts_LayoutElement_ZLandroid_graphics_Rect_I(IntPtr jnienv, IntPtr native__this, IntPtr native_element, bool end, IntPtr native_viewport, int currentOffset)
        {
            var __this = Java.Lang.Object.GetObject<ComplexItemsLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var element = Java.Lang.Object.GetObject<LayoutElement>(native_element, JniHandleOwnership.DoNotTransfer);
            var viewport = Java.Lang.Object.GetObject<Android.Graphics.Rect>(native_viewport, JniHandleOwnership.DoNotTransfer);
            __this.UpdateLayoutElement(element, end, viewport, currentOffset);
        }

        /// <summary>
        /// Protected and virtual. It sends an element, a direction flag, a viewport and an offset
        /// to Java; the update happens on the Java side.
        /// </summary>
        [Register("updateLayoutElement", "(Lcom/devexpress/bravivia/layouts/LayoutElement;ZLandroid/graphics/Rect;I)V", "GetUpdateLayoutElement_Lcom_devexpress_bravivia_layouts_LayoutElement_ZLandroid_graphics_Rect_IHandler")]
        protected virtual unsafe void UpdateLayoutElement(LayoutElement element, bool end, Android.Graphics.Rect viewport, int currentOffset)
        {
            const string __id = "updateLayoutElement.(Lcom/devexpress/bravivia/layouts/LayoutElement;ZLandroid/graphics/Rect;I)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                // Each object argument is checked for null on its own, so either may be sent as
                // Java null.
                __args[0] = new JniArgumentValue(element == null ? IntPtr.Zero : element.Handle);
                __args[1] = new JniArgumentValue(end);
                __args[2] = new JniArgumentValue(viewport == null ? IntPtr.Zero : viewport.Handle);
                __args[3] = new JniArgumentValue(currentOffset);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both wrappers are kept alive, because the handles of both are in __args for the
                // whole call.
                GC.KeepAlive(element);
                GC.KeepAlive(viewport);
            }
        }

        /// <summary>
        /// C# event over the Java listener slot. Adding the first handler installs a listener
        /// implementor on the Java object, and removing the last one clears the slot.
        /// </summary>
        public event EventHandler<Com.Devexpress.Bravivia.Swipes.RecycleEventArgs> Recycle
        {
            add
            {
                // If the implementor in the weak reference is still alive it is reused. Otherwise
                // a new one is created with __CreateIRecycleListenerImplementor and handed to Java
                // through SetRecycleListener. Then value is added to its Handler.
                EventHelper.AddEventHandler<Com.Devexpress.Bravivia.Swipes.IRecycleListener, Com.Devexpress.Bravivia.Swipes.IRecycleListenerImplementor>(
                    ref weak_implementor_SetRecycleListener,
                    __CreateIRecycleListenerImplementor,
                    SetRecycleListener,
                    __h => __h.Handler += value);
            }
            remove
            {
                // Removes value from the implementor's Handler. Once __IsEmpty reports no handlers
                // left, SetRecycleListener(null) detaches the listener from the Java object.
                EventHelper.RemoveEventHandler<Com.Devexpress.Bravivia.Swipes.IRecycleListener, Com.Devexpress.Bravivia.Swipes.IRecycleListenerImplementor>(
                    ref weak_implementor_SetRecycleListener,
                    Com.Devexpress.Bravivia.Swipes.IRecycleListenerImplementor.__IsEmpty,
                    __v => SetRecycleListener(null),
                    __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory given to EventHelper. It passes this layout to the implementor's constructor.
        /// </summary>
        Com.Devexpress.Bravivia.Swipes.IRecycleListenerImplementor __CreateIRecycleListenerImplementor()
        {
            return new Com.Devexpress.Bravivia.Swipes.IRecycleListenerImplementor(this);
        }
    }
}
