/*
 * Wraps a Java hint-style object so C# code can read and change its background color, marker size,
 * text indent and padding, and so Java code can call back into C# overrides of those members.
 * Calls from C# go through the shared _members table: each one names the Java method by a
 * name-plus-JNI-signature string and passes Java.Lang.Integer handles, with IntPtr.Zero standing
 * for null. Calls from Java go the other way, through static n_* functions that are reached by
 * lazily built delegates named in the Register attributes. Each of these functions finds the
 * managed peer and calls the virtual C# member, so a subclass override is what Java sees. The four
 * padding sides can only be read one by one; they can be written only together, through
 * SetPadding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type; it binds to
	/// the Java class that already exists under this JNI name.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/braroria/HintStyleBase", DoNotGenerateAcw=true)]
	public class HintStyleBase : global::DevExpress.Xamarin.Android.Charts.TextElementStyleBase {
		/// <summary>
		/// Hides the base class_ref with the JNI class handle of this type, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member table so that base-class plumbing resolves method IDs against
		/// this Java class and not the base one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, this reports this binding's Java class and managed type to
		/// Java.Lang.Object, so the runtime can tell this class apart from managed subclasses when
		/// it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the reference it is given.
		/// </summary>
		protected HintStyleBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passes IntPtr.Zero to the base so that no handle exists yet; the body then creates the
		/// Java object itself.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HintStyleBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle can already be set here, for example when the runtime is activating this
			// peer for an existing Java object; in that case a second Java instance must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type of this, not HintStyleBase, lets a managed subclass be
			// instantiated through its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes the wrapper take ownership of the new local reference, so it
			// is not leaked.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java "()V" constructor on the instance allocated above; this must come
			// after SetHandle, because the call needs this to carry a handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# getter callback; it stays null until Java first asks
		/// for the handler.
		/// </summary>
		static Delegate cb_getBackgroundColor;
#pragma warning disable 0169
		/// <summary>
		/// The handler name appears in the getter's Register attribute; the delegate is built once
		/// and then reused, so every request returns the same delegate.
		/// </summary>
		static Delegate GetGetBackgroundColorHandler ()
		{
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBackgroundColor);
			return cb_getBackgroundColor;
		}

		/// <summary>
		/// Entry point when Java calls getBackgroundColor on a managed peer. DoNotTransfer leaves
		/// the caller's reference alone, and the virtual property is read so a subclass override
		/// supplies the value.
		/// </summary>
		static IntPtr n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local JNI reference that Java receives as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.BackgroundColor);
		}
#pragma warning restore 0169

		static Delegate cb_setBackgroundColor_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetBackgroundColor_Ljava_lang_Integer_Handler ()
		{
			if (cb_setBackgroundColor_Ljava_lang_Integer_ == null)
				cb_setBackgroundColor_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBackgroundColor_Ljava_lang_Integer_);
			return cb_setBackgroundColor_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Entry point when Java calls setBackgroundColor; both the object and the argument are
		/// wrapped without taking their references, because the JNI caller still owns them.
		/// </summary>
		static void n_SetBackgroundColor_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer color = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_color, JniHandleOwnership.DoNotTransfer);
			__this.BackgroundColor = color;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java value is a boxed java.lang.Integer, so this property can be null. The getter
		/// calls the Java method virtually, so a Java subclass's implementation runs.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer BackgroundColor {
			[global::Android.Runtime.Register ("getBackgroundColor", "()Ljava/lang/Integer;", "GetGetBackgroundColorHandler")]
			get {
				const string __id = "getBackgroundColor.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef releases the returned local reference after wrapping it; a null
				// Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBackgroundColor", "(Ljava/lang/Integer;)V", "GetSetBackgroundColor_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setBackgroundColor.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, which is a Java null, not zero.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, so its
					// finalizer cannot release the handle while it is still being used.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getMarkerSize, built on first request in the same way
		/// as the background color handler.
		/// </summary>
		static Delegate cb_getMarkerSize;
#pragma warning disable 0169
		static Delegate GetGetMarkerSizeHandler ()
		{
			if (cb_getMarkerSize == null)
				cb_getMarkerSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMarkerSize);
			return cb_getMarkerSize;
		}

		/// <summary>
		/// Reads the virtual MarkerSize of the managed peer and hands it back to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetMarkerSize (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MarkerSize);
		}
#pragma warning restore 0169

		static Delegate cb_setMarkerSize_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetMarkerSize_Ljava_lang_Integer_Handler ()
		{
			if (cb_setMarkerSize_Ljava_lang_Integer_ == null)
				cb_setMarkerSize_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMarkerSize_Ljava_lang_Integer_);
			return cb_setMarkerSize_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Wraps the caller's handles without taking ownership, then stores through the virtual
		/// setter, so overrides run.
		/// </summary>
		static void n_SetMarkerSize_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_markerSize)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer markerSize = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_markerSize, JniHandleOwnership.DoNotTransfer);
			__this.MarkerSize = markerSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boxed Integer, so it can be null; read and written through the Java getMarkerSize and
		/// setMarkerSize methods.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer MarkerSize {
			[global::Android.Runtime.Register ("getMarkerSize", "()Ljava/lang/Integer;", "GetGetMarkerSizeHandler")]
			get {
				const string __id = "getMarkerSize.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference returned by Java is consumed here; callers get a wrapper
				// they do not have to release.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMarkerSize", "(Ljava/lang/Integer;)V", "GetSetMarkerSize_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setMarkerSize.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// null goes to Java as a null Integer reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument's wrapper alive across the JNI call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getPaddingBottom; there is no setter callback for this
		/// side, because padding is written only through setPadding.
		/// </summary>
		static Delegate cb_getPaddingBottom;
#pragma warning disable 0169
		static Delegate GetGetPaddingBottomHandler ()
		{
			if (cb_getPaddingBottom == null)
				cb_getPaddingBottom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaddingBottom);
			return cb_getPaddingBottom;
		}

		/// <summary>
		/// Returns the virtual PaddingBottom as a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetPaddingBottom (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PaddingBottom);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here; use SetPadding to change it. The value can be null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer PaddingBottom {
			[global::Android.Runtime.Register ("getPaddingBottom", "()Ljava/lang/Integer;", "GetGetPaddingBottomHandler")]
			get {
				const string __id = "getPaddingBottom.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getPaddingLeft, built on first request.
		/// </summary>
		static Delegate cb_getPaddingLeft;
#pragma warning disable 0169
		static Delegate GetGetPaddingLeftHandler ()
		{
			if (cb_getPaddingLeft == null)
				cb_getPaddingLeft = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaddingLeft);
			return cb_getPaddingLeft;
		}

		/// <summary>
		/// Returns the virtual PaddingLeft to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetPaddingLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PaddingLeft);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; it is written as the first argument of SetPadding.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer PaddingLeft {
			[global::Android.Runtime.Register ("getPaddingLeft", "()Ljava/lang/Integer;", "GetGetPaddingLeftHandler")]
			get {
				const string __id = "getPaddingLeft.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getPaddingRight.
		/// </summary>
		static Delegate cb_getPaddingRight;
#pragma warning disable 0169
		static Delegate GetGetPaddingRightHandler ()
		{
			if (cb_getPaddingRight == null)
				cb_getPaddingRight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaddingRight);
			return cb_getPaddingRight;
		}

		/// <summary>
		/// Returns the virtual PaddingRight to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetPaddingRight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PaddingRight);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; it is written as the third argument of SetPadding.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer PaddingRight {
			[global::Android.Runtime.Register ("getPaddingRight", "()Ljava/lang/Integer;", "GetGetPaddingRightHandler")]
			get {
				const string __id = "getPaddingRight.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getPaddingTop.
		/// </summary>
		static Delegate cb_getPaddingTop;
#pragma warning disable 0169
		static Delegate GetGetPaddingTopHandler ()
		{
			if (cb_getPaddingTop == null)
				cb_getPaddingTop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaddingTop);
			return cb_getPaddingTop;
		}

		/// <summary>
		/// Returns the virtual PaddingTop to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetPaddingTop (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PaddingTop);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; it is written as the second argument of SetPadding.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer PaddingTop {
			[global::Android.Runtime.Register ("getPaddingTop", "()Ljava/lang/Integer;", "GetGetPaddingTopHandler")]
			get {
				const string __id = "getPaddingTop.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getTextIndent.
		/// </summary>
		static Delegate cb_getTextIndent;
#pragma warning disable 0169
		static Delegate GetGetTextIndentHandler ()
		{
			if (cb_getTextIndent == null)
				cb_getTextIndent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTextIndent);
			return cb_getTextIndent;
		}

		/// <summary>
		/// Returns the virtual TextIndent to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetTextIndent (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TextIndent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setTextIndent.
		/// </summary>
		static Delegate cb_setTextIndent_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetTextIndent_Ljava_lang_Integer_Handler ()
		{
			if (cb_setTextIndent_Ljava_lang_Integer_ == null)
				cb_setTextIndent_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTextIndent_Ljava_lang_Integer_);
			return cb_setTextIndent_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Wraps the incoming Integer without owning it and assigns it through the virtual setter.
		/// </summary>
		static void n_SetTextIndent_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textIndent)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer textIndent = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_textIndent, JniHandleOwnership.DoNotTransfer);
			__this.TextIndent = textIndent;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boxed Integer that can be null, read and written through the Java getTextIndent and
		/// setTextIndent methods.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer TextIndent {
			[global::Android.Runtime.Register ("getTextIndent", "()Ljava/lang/Integer;", "GetGetTextIndentHandler")]
			get {
				const string __id = "getTextIndent.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTextIndent", "(Ljava/lang/Integer;)V", "GetSetTextIndent_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setTextIndent.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value goes to Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument's wrapper alive until the Java call returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to the four-argument setPadding.
		/// </summary>
		static Delegate cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Handler ()
		{
			if (cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ == null)
				cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_SetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_);
			return cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java passes the sides in the order left, top, right, bottom; each one is wrapped without
		/// owning it, then forwarded in the same order to the virtual SetPadding.
		/// </summary>
		static void n_SetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_left, IntPtr native_top, IntPtr native_right, IntPtr native_bottom)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer left = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_left, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer top = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_top, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer right = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_right, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer bottom = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_bottom, JniHandleOwnership.DoNotTransfer);
			__this.SetPadding (left, top, right, bottom);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets all four sides in one Java call. The argument order matters: SetPadding(a, b, c, d)
		/// makes PaddingLeft a, PaddingTop b, PaddingRight c and PaddingBottom d. Each null side is
		/// passed as its own Java null.
		/// </summary>
		[global::Android.Runtime.Register ("setPadding", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V", "GetSetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Handler")]
		public virtual unsafe void SetPadding (global::Java.Lang.Integer left, global::Java.Lang.Integer top, global::Java.Lang.Integer right, global::Java.Lang.Integer bottom)
		{
			const string __id = "setPadding.(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V";
			try {
				// Four JNI argument slots on the stack, filled in the Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((left == null) ? IntPtr.Zero : ((global::Java.Lang.Object) left).Handle);
				__args [1] = new JniArgumentValue ((top == null) ? IntPtr.Zero : ((global::Java.Lang.Object) top).Handle);
				__args [2] = new JniArgumentValue ((right == null) ? IntPtr.Zero : ((global::Java.Lang.Object) right).Handle);
				__args [3] = new JniArgumentValue ((bottom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottom).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each of the four wrappers is kept alive until the call has finished, even when
				// it throws.
				GC.KeepAlive (left);
				GC.KeepAlive (top);
				GC.KeepAlive (right);
				GC.KeepAlive (bottom);
			}
		}

		/// <summary>
		/// Binds this type to its JNI class name; every __id string above is resolved to a Java
		/// method ID through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/HintStyleBase", typeof (HintStyleBase));
	}
}
