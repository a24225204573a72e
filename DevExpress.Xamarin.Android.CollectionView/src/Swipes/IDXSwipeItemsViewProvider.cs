/*
 * Lets managed code call a Java swipe-item provider through JNI, and lets Java call a managed
 * implementation of it. The interface declares six operations, each keyed by an int p0 and a
 * DXSwipeGroup p1: two yes-or-no queries about swiping, three getters for swipe views, colors and
 * sizes, and a method that hands a list of views back. IDXSwipeItemsViewProviderInvoker wraps a
 * Java object that implements the contract. For each managed call it resolves a method ID once per
 * wrapper against the object's runtime class, packs the arguments into a stack array and converts
 * the Java result to a managed value. Calls from Java arrive through the static n_ methods, whose
 * delegates are built on first request by the handler methods named in each Register attribute.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Swipes
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.bravivia.swipes']/interface[@name='DXSwipeItemsViewProvider']"
	[Register ("com/devexpress/bravivia/swipes/DXSwipeItemsViewProvider", DoNotGenerateAcw=true)]
	public partial interface IDXSwipeItemsViewProvider : IJavaObject, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.swipes']/interface[@name='DXSwipeItemsViewProvider']/method[@name='getAllowFullSwipe' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.bravivia.swipes.DXSwipeGroup']]"
		[Register ("getAllowFullSwipe", "(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;)Ljava/lang/Boolean;", "GetGetAllowFullSwipe_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler:Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		Java.Lang.Boolean? GetAllowFullSwipe (int p0, DXSwipeGroup? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.swipes']/interface[@name='DXSwipeItemsViewProvider']/method[@name='getSwipeViewColors' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.bravivia.swipes.DXSwipeGroup']]"
		[Register ("getSwipeViewColors", "(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;)Ljava/util/List;", "GetGetSwipeViewColors_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler:Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		IList<Java.Lang.Integer>? GetSwipeViewColors (int p0, DXSwipeGroup? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.swipes']/interface[@name='DXSwipeItemsViewProvider']/method[@name='getSwipeViewSizes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.bravivia.swipes.DXSwipeGroup']]"
		[Register ("getSwipeViewSizes", "(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;)Ljava/util/List;", "GetGetSwipeViewSizes_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler:Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		IList<Java.Lang.Integer>? GetSwipeViewSizes (int p0, DXSwipeGroup? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.swipes']/interface[@name='DXSwipeItemsViewProvider']/method[@name='getSwipeViews' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.bravivia.swipes.DXSwipeGroup']]"
		[Register ("getSwipeViews", "(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;)Ljava/util/List;", "GetGetSwipeViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler:Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		IList<Android.Views.View>? GetSwipeViews (int p0, DXSwipeGroup? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.swipes']/interface[@name='DXSwipeItemsViewProvider']/method[@name='isSwipeAllowed' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.bravivia.swipes.DXSwipeGroup']]"
		[Register ("isSwipeAllowed", "(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;)Ljava/lang/Boolean;", "GetIsSwipeAllowed_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler:Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		Java.Lang.Boolean? IsSwipeAllowed (int p0, DXSwipeGroup? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.swipes']/interface[@name='DXSwipeItemsViewProvider']/method[@name='recycleViews' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.bravivia.swipes.DXSwipeGroup'] and parameter[3][@type='java.util.List']]"
		[Register ("recycleViews", "(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;Ljava/util/List;)V", "GetRecycleViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_Handler:Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void RecycleViews (int p0, DXSwipeGroup? p1, IList<Android.Views.View>? p2);

	}

	/// <summary>
	/// Wraps a raw handle to a Java object that implements the interface so managed code can call
	/// it as IDXSwipeItemsViewProvider. Each instance owns one global reference to the object's
	/// class, which it releases on Dispose.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/bravivia/swipes/DXSwipeItemsViewProvider", DoNotGenerateAcw=true)]
	internal class IDXSwipeItemsViewProviderInvoker : global::Java.Lang.Object, IDXSwipeItemsViewProvider {

		/// <summary>
		/// Static peer data shared by every wrapper, pairing the Java interface name with this
		/// managed type; java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/swipes/DXSwipeItemsViewProvider", typeof (IDXSwipeItemsViewProviderInvoker));

		/// <summary>
		/// JNI handle of the interface class itself, used only by Validate for the instance check;
		/// no wrapper owns it, so Dispose never deletes it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set in the constructor and
		/// zeroed in Dispose; every GetMethodID lookup below resolves against it, so calls made
		/// after Dispose have no class to look methods up in.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the wrapped object's runtime class from class_ref rather than the
		/// interface class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a handle; transfer decides whether the caller's reference
		/// is taken over or left with the caller.
		/// </summary>
		public static IDXSwipeItemsViewProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDXSwipeItemsViewProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor receives the handle, so an object that does not
		/// implement the Java interface fails here with InvalidCastException naming its real Java
		/// class, instead of yielding a wrapper whose first call would fail.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.bravivia.swipes.DXSwipeItemsViewProvider"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only when it is set and then zeroes it, so a second Dispose
		/// does not delete the same global reference twice; the base disposal runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is evaluated inside the base-constructor argument, so the check comes before
		/// the base takes ownership of handle. GetObjectClass returns a local reference that is
		/// valid only in the current JNI frame, so it is promoted to a global reference for
		/// class_ref and the local one is deleted at once rather than left to fill the local
		/// reference table.
		/// </summary>
		public IDXSwipeItemsViewProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for Java calls to getAllowFullSwipe; it is null until the handler below
		/// first runs and is shared by all wrappers afterwards.
		/// </summary>
		static Delegate? cb_getAllowFullSwipe_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third string of the matching Register attribute, this hands the runtime the
		/// delegate to bind to the Java method. The delegate is created on the first request and
		/// the same instance is returned afterwards; each handler below follows this pattern.
		/// </summary>
		static Delegate GetGetAllowFullSwipe_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler ()
		{
			if (cb_getAllowFullSwipe_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ == null)
				cb_getAllowFullSwipe_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetAllowFullSwipe_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_);
			return cb_getAllowFullSwipe_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_;
		}

		/// <summary>
		/// Entry point when Java calls getAllowFullSwipe on a managed implementation. The this and
		/// p1 handles are borrowed from Java, so DoNotTransfer leaves them with their owner, p0
		/// passes through as a plain int, and the returned Boolean goes back as a fresh local
		/// reference for Java to own.
		/// </summary>
		static IntPtr n_GetAllowFullSwipe_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Swipes.DXSwipeGroup> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAllowFullSwipe (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAllowFullSwipe on this wrapper's class, zero until the first call looks
		/// it up; the other id_ fields follow the same rule.
		/// </summary>
		IntPtr id_getAllowFullSwipe_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_;
		/// <summary>
		/// The descriptor must match the Java method exactly or the lookup fails:
		/// "(ILcom/...DXSwipeGroup;)Ljava/lang/Boolean;" reads as an int and then a DXSwipeGroup
		/// in, and a Boolean object out. Arguments fill a two-slot stackalloc array in parameter
		/// order, and TransferLocalRef makes the wrapper own and release the returned local
		/// reference. The result is a boxed Java Boolean that can be null, so it is not the same as
		/// a bool.
		/// </summary>
		public unsafe global::Java.Lang.Boolean? GetAllowFullSwipe (int p0, global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup? p1)
		{
			if (id_getAllowFullSwipe_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ == IntPtr.Zero)
				id_getAllowFullSwipe_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ = JNIEnv.GetMethodID (class_ref, "getAllowFullSwipe", "(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;)Ljava/lang/Boolean;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getAllowFullSwipe_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static callback delegate for getSwipeViewColors, created lazily by the handler below.
		/// </summary>
		static Delegate? cb_getSwipeViewColors_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_;
#pragma warning disable 0169
		static Delegate GetGetSwipeViewColors_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler ()
		{
			if (cb_getSwipeViewColors_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ == null)
				cb_getSwipeViewColors_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetSwipeViewColors_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_);
			return cb_getSwipeViewColors_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_;
		}

		/// <summary>
		/// Java expects a java.util.List rather than a managed collection, so the managed IList is
		/// turned into a Java list local reference with JavaList.ToLocalJniHandle before it is
		/// returned.
		/// </summary>
		static IntPtr n_GetSwipeViewColors_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Swipes.DXSwipeGroup> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JavaList<Java.Lang.Integer>.ToLocalJniHandle (__this.GetSwipeViewColors (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_getSwipeViewColors_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_;
		/// <summary>
		/// Follows the same lookup and argument packing as GetAllowFullSwipe, but
		/// JavaList.FromJniHandle wraps the returned java.util.List as an IList and takes over its
		/// local reference; the elements remain boxed Java Integer objects, not int values.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<Java.Lang.Integer>? GetSwipeViewColors (int p0, global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup? p1)
		{
			if (id_getSwipeViewColors_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ == IntPtr.Zero)
				id_getSwipeViewColors_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ = JNIEnv.GetMethodID (class_ref, "getSwipeViewColors", "(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JavaList<Java.Lang.Integer>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSwipeViewColors_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static callback delegate for getSwipeViewSizes, created on first request.
		/// </summary>
		static Delegate? cb_getSwipeViewSizes_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_;
#pragma warning disable 0169
		static Delegate GetGetSwipeViewSizes_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler ()
		{
			if (cb_getSwipeViewSizes_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ == null)
				cb_getSwipeViewSizes_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetSwipeViewSizes_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_);
			return cb_getSwipeViewSizes_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_;
		}

		/// <summary>
		/// Borrows the Java handles for this and p1, then returns the managed list of sizes as a
		/// new Java list local reference.
		/// </summary>
		static IntPtr n_GetSwipeViewSizes_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Swipes.DXSwipeGroup> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JavaList<Java.Lang.Integer>.ToLocalJniHandle (__this.GetSwipeViewSizes (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_getSwipeViewSizes_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_;
		/// <summary>
		/// Returns the Java list of Integer sizes as an IList view over the Java list, with
		/// ownership of the returned local reference passed to that wrapper.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<Java.Lang.Integer>? GetSwipeViewSizes (int p0, global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup? p1)
		{
			if (id_getSwipeViewSizes_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ == IntPtr.Zero)
				id_getSwipeViewSizes_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ = JNIEnv.GetMethodID (class_ref, "getSwipeViewSizes", "(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JavaList<Java.Lang.Integer>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSwipeViewSizes_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static callback delegate for getSwipeViews.
		/// </summary>
		static Delegate? cb_getSwipeViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_;
#pragma warning disable 0169
		static Delegate GetGetSwipeViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler ()
		{
			if (cb_getSwipeViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ == null)
				cb_getSwipeViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetSwipeViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_);
			return cb_getSwipeViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_;
		}

		/// <summary>
		/// The element type here is Android View, so JavaList converts View objects rather than
		/// Integer values when it builds the Java list returned to the caller.
		/// </summary>
		static IntPtr n_GetSwipeViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Swipes.DXSwipeGroup> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JavaList<Android.Views.View>.ToLocalJniHandle (__this.GetSwipeViews (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_getSwipeViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_;
		/// <summary>
		/// Calls getSwipeViews and wraps the resulting java.util.List as an IList of Android View;
		/// a null list from Java stays null.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<Android.Views.View>? GetSwipeViews (int p0, global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup? p1)
		{
			if (id_getSwipeViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ == IntPtr.Zero)
				id_getSwipeViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ = JNIEnv.GetMethodID (class_ref, "getSwipeViews", "(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JavaList<Android.Views.View>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSwipeViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static callback delegate for isSwipeAllowed.
		/// </summary>
		static Delegate? cb_isSwipeAllowed_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_;
#pragma warning disable 0169
		static Delegate GetIsSwipeAllowed_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler ()
		{
			if (cb_isSwipeAllowed_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ == null)
				cb_isSwipeAllowed_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_IsSwipeAllowed_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_);
			return cb_isSwipeAllowed_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_;
		}

		/// <summary>
		/// Like the getAllowFullSwipe entry point, this returns a Java Boolean object reference
		/// rather than a primitive, so a managed null result reaches Java as null.
		/// </summary>
		static IntPtr n_IsSwipeAllowed_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Swipes.DXSwipeGroup> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsSwipeAllowed (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_isSwipeAllowed_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_;
		/// <summary>
		/// Result is a nullable boxed Java Boolean, so callers must deal with null as well as true
		/// and false.
		/// </summary>
		public unsafe global::Java.Lang.Boolean? IsSwipeAllowed (int p0, global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup? p1)
		{
			if (id_isSwipeAllowed_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ == IntPtr.Zero)
				id_isSwipeAllowed_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_ = JNIEnv.GetMethodID (class_ref, "isSwipeAllowed", "(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;)Ljava/lang/Boolean;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_isSwipeAllowed_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static callback delegate for recycleViews, the only method here that takes three
		/// arguments and returns nothing.
		/// </summary>
		static Delegate? cb_recycleViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Uses a different marshalling delegate type from the other handlers, one that matches the
		/// extra list argument and the void return.
		/// </summary>
		static Delegate GetRecycleViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_Handler ()
		{
			if (cb_recycleViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_ == null)
				cb_recycleViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_RecycleViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_);
			return cb_recycleViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming list is wrapped with DoNotTransfer because Java keeps ownership of it. The
		/// ! after p2 only silences the nullable warning and adds no null check.
		/// </summary>
		static void n_RecycleViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Swipes.IDXSwipeItemsViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Swipes.DXSwipeGroup> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = JavaList<Android.Views.View>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RecycleViews (p0, p1, p2!);
		}
#pragma warning restore 0169

		IntPtr id_recycleViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_;
		/// <summary>
		/// The method ID is cached like the others, but the list argument must become a Java object
		/// before the call.
		/// </summary>
		public unsafe void RecycleViews (int p0, global::Com.Devexpress.Bravivia.Swipes.DXSwipeGroup? p1, global::System.Collections.Generic.IList<Android.Views.View>? p2)
		{
			if (id_recycleViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_ == IntPtr.Zero)
				id_recycleViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "recycleViews", "(ILcom/devexpress/bravivia/swipes/DXSwipeGroup;Ljava/util/List;)V");
			// ToLocalJniHandle creates a local reference that this method owns, unlike p1, which
			// is passed by the handle it already has.
			IntPtr native_p2 = JavaList<Android.Views.View>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_recycleViews_ILcom_devexpress_bravivia_swipes_DXSwipeGroup_Ljava_util_List_, __args);
			// Deleted only after CallVoidMethod returns: deleting it earlier would pass a dead
			// handle, and omitting the delete would leave one local reference behind per call.
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}
}
