/*
 * Wraps a Java object whose methods push, delete and look up int sizes by index and view type, set
 * and get size ranges per view type, and report average, minimum, total and count. Unlike the
 * layout wrapper, this class is open to subclassing. Each virtual member pairs a managed method
 * that calls Java with a static connector that Java can call back into. When a managed subclass
 * overrides a member, Java reaches the override through the connector's cached delegate, so Java
 * code calling that method runs managed logic. Without a subclass, the calls just run the Java
 * implementation. Instances are created by passing one int to the Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Layouts {
	/// <summary>
	/// A managed peer implementation for Java type: <c>com.devexpress.bravivia.layouts.ItemSizeProvider</c>.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/bravivia/layouts/ItemSizeProvider", DoNotGenerateAcw=true)]
	public class ItemSizeProvider : global::Java.Lang.Object {
		/// <summary>
		/// Static JNI member table shared by all instances and subclasses. Method IDs are looked up
		/// by the signature strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/layouts/ItemSizeProvider", typeof (ItemSizeProvider));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so a subclass can also be built around an existing Java object. The runtime
		/// does this when a Java instance of a managed subclass must appear as a managed object.
		/// </summary>
		protected ItemSizeProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemSizeProvider']/constructor[@name='ItemSizeProvider' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(I)V", "")]
		public unsafe ItemSizeProvider (int size) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// For a managed subclass whose Java counterpart was created from Java, the handle is
			// already set at this point, and a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The int is the only argument, so no handle needs to be kept alive during
			// construction.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (size);
			// GetType() is the runtime type. For a managed subclass, this allocates the subclass's
			// Java counterpart, whose overridden methods route back through the connectors below.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			// Attaching the handle before the Java constructor runs lets callbacks made during
			// construction reach this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		/// <summary>
		/// Connector delegate for getAverageSize. It is created on the first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getAverageSize;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AverageSize. The runtime calls it when it binds the
		/// native methods of a Java class that comes from a managed subclass overriding this
		/// member.
		/// </summary>
		static Delegate GetGetAverageSizeHandler ()
		{
			if (cb_getAverageSize == null)
				cb_getAverageSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAverageSize);
			return cb_getAverageSize;
		}

		/// <summary>
		/// Entry point called from Java. The receiver handle is borrowed from the JNI frame, so
		/// DoNotTransfer leaves its ownership with Java. Reading the virtual property on the
		/// managed peer then runs a subclass override if there is one.
		/// </summary>
		static int n_GetAverageSize (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Layouts.ItemSizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AverageSize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemSizeProvider']/method[@name='getAverageSize' and count(parameter)=0]"
		public virtual unsafe int AverageSize {
			[Register ("getAverageSize", "()I", "GetGetAverageSizeHandler")]
			get {
				const string __id = "getAverageSize.()I";

				// Virtual invoke. On a plain instance it dispatches through Java as usual; when
				// reached via base from a managed override, it calls the Java implementation
				// nonvirtually, so the override is not entered again.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Connector cache for getCount, following the same lazy create-once pattern as the one for
		/// getAverageSize.
		/// </summary>
		static Delegate cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Borrows the receiver handle and returns the possibly overridden Count to Java.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Layouts.ItemSizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Count;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemSizeProvider']/method[@name='getCount' and count(parameter)=0]"
		public virtual unsafe int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				const string __id = "getCount.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Connector cache for getMinSize, same pattern.
		/// </summary>
		static Delegate cb_getMinSize;
#pragma warning disable 0169
		static Delegate GetGetMinSizeHandler ()
		{
			if (cb_getMinSize == null)
				cb_getMinSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMinSize);
			return cb_getMinSize;
		}

		static int n_GetMinSize (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Layouts.ItemSizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MinSize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemSizeProvider']/method[@name='getMinSize' and count(parameter)=0]"
		public virtual unsafe int MinSize {
			[Register ("getMinSize", "()I", "GetGetMinSizeHandler")]
			get {
				const string __id = "getMinSize.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Connector cache for getTotalSize, same pattern.
		/// </summary>
		static Delegate cb_getTotalSize;
#pragma warning disable 0169
		static Delegate GetGetTotalSizeHandler ()
		{
			if (cb_getTotalSize == null)
				cb_getTotalSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalSize);
			return cb_getTotalSize;
		}

		/// <summary>
		/// Returns the managed TotalSize, or an override of it, to Java as a plain int.
		/// </summary>
		static int n_GetTotalSize (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Layouts.ItemSizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TotalSize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemSizeProvider']/method[@name='getTotalSize' and count(parameter)=0]"
		public virtual unsafe int TotalSize {
			[Register ("getTotalSize", "()I", "GetGetTotalSizeHandler")]
			get {
				const string __id = "getTotalSize.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type encodes the env and receiver pointers with a void return, matching the
		/// ()V signature of clear.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Void connector: nothing goes back to Java; Clear is just run on the managed peer.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Layouts.ItemSizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemSizeProvider']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_deleteSize_II;
#pragma warning disable 0169
		/// <summary>
		/// The marshal type encodes two pointers, two ints and a void return, matching the (II)V
		/// Java signature. A mismatch would break the call from Java.
		/// </summary>
		static Delegate GetDeleteSize_IIHandler ()
		{
			if (cb_deleteSize_II == null)
				cb_deleteSize_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_DeleteSize_II);
			return cb_deleteSize_II;
		}

		/// <summary>
		/// Arguments arrive in Java order (index, viewType) and are forwarded unchanged.
		/// </summary>
		static void n_DeleteSize_II (IntPtr jnienv, IntPtr native__this, int index, int viewType)
		{
			global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Layouts.ItemSizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DeleteSize (index, viewType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemSizeProvider']/method[@name='deleteSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("deleteSize", "(II)V", "GetDeleteSize_IIHandler")]
		public virtual unsafe void DeleteSize (int index, int viewType)
		{
			const string __id = "deleteSize.(II)V";

			// Slot order index then viewType must match the Java parameter order, because both are
			// ints and the signature cannot tell them apart.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (viewType);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_getDesiredSize_II;
#pragma warning disable 0169
		static Delegate GetGetDesiredSize_IIHandler ()
		{
			if (cb_getDesiredSize_II == null)
				cb_getDesiredSize_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_GetDesiredSize_II);
			return cb_getDesiredSize_II;
		}

		/// <summary>
		/// This method takes viewType first and then size, unlike DeleteSize and GetSizeBy, which
		/// take index first. The connector forwards by position, so a swapped override still
		/// compiles but gets the values the wrong way round.
		/// </summary>
		static int n_GetDesiredSize_II (IntPtr jnienv, IntPtr native__this, int viewType, int size)
		{
			return global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Layouts.ItemSizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetDesiredSize (viewType, size);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemSizeProvider']/method[@name='getDesiredSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getDesiredSize", "(II)I", "GetGetDesiredSize_IIHandler")]
		public virtual unsafe int GetDesiredSize (int viewType, int size)
		{
			const string __id = "getDesiredSize.(II)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (viewType);
			__args [1] = new JniArgumentValue (size);
			// Returns the Java result as is; no range or sign check is done on the managed side.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate cb_getItemSizeRangeByViewType_I;
#pragma warning disable 0169
		static Delegate GetGetItemSizeRangeByViewType_IHandler ()
		{
			if (cb_getItemSizeRangeByViewType_I == null)
				cb_getItemSizeRangeByViewType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetItemSizeRangeByViewType_I);
			return cb_getItemSizeRangeByViewType_I;
		}

		/// <summary>
		/// The return type is IntPtr because an object result must go back to Java as a JNI handle.
		/// </summary>
		static IntPtr n_GetItemSizeRangeByViewType_I (IntPtr jnienv, IntPtr native__this, int viewType)
		{
			// ToLocalJniHandle makes a new local reference for Java to own after the call returns,
			// so the managed range object keeps its own reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Layouts.ItemSizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetItemSizeRangeByViewType (viewType));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemSizeProvider']/method[@name='getItemSizeRangeByViewType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getItemSizeRangeByViewType", "(I)Lcom/devexpress/bravivia/layouts/ItemSizeRange;", "GetGetItemSizeRangeByViewType_IHandler")]
		public virtual unsafe global::Com.Devexpress.Bravivia.Layouts.ItemSizeRange GetItemSizeRangeByViewType (int viewType)
		{
			const string __id = "getItemSizeRangeByViewType.(I)Lcom/devexpress/bravivia/layouts/ItemSizeRange;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (viewType);
			// The Java result is wrapped as an ItemSizeRange peer, which takes over the returned
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ItemSizeRange> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getSizeBy_II;
#pragma warning disable 0169
		static Delegate GetGetSizeBy_IIHandler ()
		{
			if (cb_getSizeBy_II == null)
				cb_getSizeBy_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_GetSizeBy_II);
			return cb_getSizeBy_II;
		}

		/// <summary>
		/// Forwards (index, viewType) to the possibly overridden GetSizeBy and returns its int to
		/// Java.
		/// </summary>
		static int n_GetSizeBy_II (IntPtr jnienv, IntPtr native__this, int index, int viewType)
		{
			return global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Layouts.ItemSizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetSizeBy (index, viewType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemSizeProvider']/method[@name='getSizeBy' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getSizeBy", "(II)I", "GetGetSizeBy_IIHandler")]
		public virtual unsafe int GetSizeBy (int index, int viewType)
		{
			const string __id = "getSizeBy.(II)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (viewType);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate cb_pushSize_III;
#pragma warning disable 0169
		static Delegate GetPushSize_IIIHandler ()
		{
			if (cb_pushSize_III == null)
				cb_pushSize_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_PushSize_III);
			return cb_pushSize_III;
		}

		/// <summary>
		/// The three ints arrive as (size, index, viewType). The Java signature (III)V cannot tell
		/// them apart by type, so the order is the only contract.
		/// </summary>
		static void n_PushSize_III (IntPtr jnienv, IntPtr native__this, int size, int index, int viewType)
		{
			global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Layouts.ItemSizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PushSize (size, index, viewType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemSizeProvider']/method[@name='pushSize' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("pushSize", "(III)V", "GetPushSize_IIIHandler")]
		public virtual unsafe void PushSize (int size, int index, int viewType)
		{
			const string __id = "pushSize.(III)V";

			// Three stack slots, in size, index, viewType order, matching the connector above.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (size);
			__args [1] = new JniArgumentValue (index);
			__args [2] = new JniArgumentValue (viewType);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Connector cache for setItemSizeRangeByViewType. The long name encodes the int and
		/// ItemSizeRange parameters so that it cannot clash with other overloads.
		/// </summary>
		static Delegate cb_setItemSizeRangeByViewType_ILcom_devexpress_bravivia_layouts_ItemSizeRange_;
#pragma warning disable 0169
		static Delegate GetSetItemSizeRangeByViewType_ILcom_devexpress_bravivia_layouts_ItemSizeRange_Handler ()
		{
			if (cb_setItemSizeRangeByViewType_ILcom_devexpress_bravivia_layouts_ItemSizeRange_ == null)
				cb_setItemSizeRangeByViewType_ILcom_devexpress_bravivia_layouts_ItemSizeRange_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetItemSizeRangeByViewType_ILcom_devexpress_bravivia_layouts_ItemSizeRange_);
			return cb_setItemSizeRangeByViewType_ILcom_devexpress_bravivia_layouts_ItemSizeRange_;
		}

		static void n_SetItemSizeRangeByViewType_ILcom_devexpress_bravivia_layouts_ItemSizeRange_ (IntPtr jnienv, IntPtr native__this, int viewType, IntPtr native_range)
		{
			// Borrows the receiver handle from the JNI frame.
			Com.Devexpress.Bravivia.Layouts.ItemSizeProvider __this = global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Layouts.ItemSizeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The range arrives as a borrowed handle and is wrapped without taking ownership, so
			// Java still owns that reference.
			global::Com.Devexpress.Bravivia.Layouts.ItemSizeRange range = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Layouts.ItemSizeRange> (native_range, JniHandleOwnership.DoNotTransfer);
			__this.SetItemSizeRangeByViewType (viewType, range);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.layouts']/class[@name='ItemSizeProvider']/method[@name='setItemSizeRangeByViewType' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.bravivia.layouts.ItemSizeRange']]"
		[Register ("setItemSizeRangeByViewType", "(ILcom/devexpress/bravivia/layouts/ItemSizeRange;)V", "GetSetItemSizeRangeByViewType_ILcom_devexpress_bravivia_layouts_ItemSizeRange_Handler")]
		public virtual unsafe void SetItemSizeRangeByViewType (int viewType, global::Com.Devexpress.Bravivia.Layouts.ItemSizeRange range)
		{
			const string __id = "setItemSizeRangeByViewType.(ILcom/devexpress/bravivia/layouts/ItemSizeRange;)V";
			// The try/finally keeps the range wrapper alive even if the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (viewType);
				// No cast is needed here, because ItemSizeRange is itself a Java.Lang.Object. A
				// null range becomes a null reference.
				__args [1] = new JniArgumentValue ((range == null) ? IntPtr.Zero : range.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the range wrapper reachable until Java has finished using its raw handle.
				global::System.GC.KeepAlive (range);
			}
		}
	}
}
