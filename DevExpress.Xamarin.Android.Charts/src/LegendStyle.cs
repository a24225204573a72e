/*
 * Exposes a Java-side legend style object to managed code: background and border colors, border
 * thickness, item and text indents, marker size, indents from the diagram and paddings, on top of
 * what TextElementStyleBase already provides. Managed-to-Java calls look up each Java method in
 * the shared static _members table by a name-plus-signature string, invoke it on this instance's
 * Java handle, and wrap object results as Java.Lang.Integer or Java.Lang.Float. Java-to-managed
 * calls arrive through static n_ callbacks. Each callback is exposed as a delegate that is created
 * on first request and then cached, and the Register attributes name the handler methods that
 * return them. A callback maps the Java receiver back to its managed wrapper and goes through the
 * virtual member, so overrides in managed subclasses answer Java callers. The four indents from
 * the diagram and the four paddings have getters only and are written together through
 * SetIndentFromDiagram and SetPadding.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/LegendStyle", DoNotGenerateAcw=true)]
	public class LegendStyle : global::DevExpress.Xamarin.Android.Charts.TextElementStyleBase {
		/// <summary>
		/// Static and shared by every instance. It pairs the Java class name with typeof
		/// (LegendStyle), and every getter, setter and four-value setter below resolves its Java
		/// method through it by a "name.signature" string. A typo in that class name would break
		/// every member, not just one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LegendStyle", typeof (LegendStyle));

		/// <summary>
		/// Hides the base class's class_ref with this class's own JNI class handle. It reads from
		/// the same _members table as ThresholdClass, so the two always report the same Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table instead of the base class's, so lookups made through
		/// this property on a LegendStyle resolve against the legend style Java class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supplies the JNI class handle that the Java.Lang.Object base uses as this type's
		/// threshold class. It comes from _members like class_ref.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. Because _members was built with typeof
		/// (LegendStyle), this stays LegendStyle even when GetType () returns a managed subclass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value
		/// tells the base whether this wrapper takes over the given JNI reference or leaves it with
		/// the caller. GetObject in the n_ callbacks below can produce wrappers of this kind for
		/// Java objects it has not seen before.
		/// </summary>
		protected LegendStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/constructor[@name='LegendStyle' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LegendStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call with IntPtr.Zero leaves the handle unset. A non-zero handle here
			// therefore means the instance is already bound to a Java object, and creating a
			// second Java object has to be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: an empty parameter list and a void return,
			// matching the argument-free create calls that follow.
			const string __id = "()V";
			try {
				// Uses the runtime type from GetType () rather than LegendStyle. For a managed
				// subclass, the creation is therefore done for that subclass type.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// TransferLocalRef gives ownership of the new local reference to this wrapper. The
				// handle has to be set before FinishCreateInstance, because that step runs against
				// this instance.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Second half of the create pair. With null arguments, it completes construction
				// through the no-argument Java constructor named by __id.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getBackgroundColor. It stays null until
		/// GetGetBackgroundColorHandler first runs and is then reused for every later request.
		/// </summary>
		static Delegate cb_getBackgroundColor;
#pragma warning disable 0169
		/// <summary>
		/// Named as a string in the Register attribute on the BackgroundColor getter, so it is
		/// reached by that name and not by a call inside this class. The first call wraps
		/// n_GetBackgroundColor with JNINativeWrapper.CreateDelegate and stores it, and later calls
		/// return the stored delegate.
		/// </summary>
		static Delegate GetGetBackgroundColorHandler ()
		{
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBackgroundColor);
			return cb_getBackgroundColor;
		}

		/// <summary>
		/// Entry point for Java calling getBackgroundColor on an object that has a managed peer.
		/// jnienv is the calling thread's JNI environment, and native__this is the Java receiver.
		/// </summary>
		static IntPtr n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver reference belongs to the Java caller, so
			// the wrapper found or created here must not release it.
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a managed override supplies the answer.
			// ToLocalJniHandle hands Java a new local reference to the returned Integer.
			return JNIEnv.ToLocalJniHandle (__this.BackgroundColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setBackgroundColor. It is filled once, on first
		/// request, like cb_getBackgroundColor.
		/// </summary>
		static Delegate cb_setBackgroundColor_Ljava_lang_Integer_;
#pragma warning disable 0169
		/// <summary>
		/// Same once-only creation as GetGetBackgroundColorHandler. It wraps the setter callback,
		/// whose third pointer carries the color argument.
		/// </summary>
		static Delegate GetSetBackgroundColor_Ljava_lang_Integer_Handler ()
		{
			if (cb_setBackgroundColor_Ljava_lang_Integer_ == null)
				cb_setBackgroundColor_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBackgroundColor_Ljava_lang_Integer_);
			return cb_setBackgroundColor_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Entry point for Java calling setBackgroundColor on an object with a managed peer;
		/// native_backgroundColor is the Java Integer argument.
		/// </summary>
		static void n_SetBackgroundColor_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_backgroundColor)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference also stays with the Java caller, hence DoNotTransfer. A Java
			// null arrives as a zero handle and becomes a null Integer.
			global::Java.Lang.Integer backgroundColor = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_backgroundColor, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property so that a managed override sees the new value.
			__this.BackgroundColor = backgroundColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses a boxed Integer so the color can be null as well as a number. Neither accessor
		/// stores a managed copy, so every read asks the Java object again and sees changes made on
		/// the Java side.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer BackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='getBackgroundColor' and count(parameter)=0]"
			[Register ("getBackgroundColor", "()Ljava/lang/Integer;", "GetGetBackgroundColorHandler")]
			get {
				// Lookup key in name.signature form: getBackgroundColor, taking no parameters and
				// returning java.lang.Integer. It has to match the Java method exactly, or no
				// method is found.
				const string __id = "getBackgroundColor.()Ljava/lang/Integer;";
			try {
				// Calls getBackgroundColor on this instance's Java object. The null argument
				// pointer matches the empty parameter list, and the result comes back as a JNI
				// local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper own the call's local reference. A
				// null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setBackgroundColor", "(Ljava/lang/Integer;)V", "GetSetBackgroundColor_Ljava_lang_Integer_Handler")]
			set {
				// Signature (Ljava/lang/Integer;)V: one java.lang.Integer parameter and a void
				// return, so exactly one argument slot is filled below.
				const string __id = "setBackgroundColor.(Ljava/lang/Integer;)V";
				try {
					// One argument slot on the stack, matching the single parameter. It lives only
					// until the setter returns, and the synchronous JNI call has finished with it
					// by then.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					// Otherwise the wrapper's existing handle is passed directly. The cast to
					// Java.Lang.Object reaches that Handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the call throws. It keeps the value wrapper reachable until the
					// JNI call has returned, so the collector cannot finalize it and release the
					// handle that args[0] still holds.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getBorderColor, created on first request by
		/// GetGetBorderColorHandler.
		/// </summary>
		static Delegate cb_getBorderColor;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the BorderColor getter's Register attribute. It builds the
		/// delegate for n_GetBorderColor once and then returns the cached one.
		/// </summary>
		static Delegate GetGetBorderColorHandler ()
		{
			if (cb_getBorderColor == null)
				cb_getBorderColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBorderColor);
			return cb_getBorderColor;
		}

		/// <summary>
		/// Java-to-managed path for getBorderColor. It borrows the receiver reference with
		/// DoNotTransfer and returns a new local reference to whatever the virtual BorderColor
		/// getter yields.
		/// </summary>
		static IntPtr n_GetBorderColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BorderColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setBorderColor, filled by its handler on first use.
		/// </summary>
		static Delegate cb_setBorderColor_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetBorderColor_Ljava_lang_Integer_Handler ()
		{
			if (cb_setBorderColor_Ljava_lang_Integer_ == null)
				cb_setBorderColor_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBorderColor_Ljava_lang_Integer_);
			return cb_setBorderColor_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java-to-managed path for setBorderColor. Both the receiver and the Integer argument are
		/// borrowed, not owned, and the value goes through the virtual BorderColor setter.
		/// </summary>
		static void n_SetBorderColor_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_borderColor)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer borderColor = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_borderColor, JniHandleOwnership.DoNotTransfer);
			__this.BorderColor = borderColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same rules as BackgroundColor: a nullable Integer, read from and written to
		/// the Java object on every access, with no managed field behind it.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer BorderColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='getBorderColor' and count(parameter)=0]"
			[Register ("getBorderColor", "()Ljava/lang/Integer;", "GetGetBorderColorHandler")]
			get {
				// Same key shape as the other getters: getBorderColor with no parameters,
				// returning java.lang.Integer.
				const string __id = "getBorderColor.()Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned local reference, and a Java null
				// yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='setBorderColor' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setBorderColor", "(Ljava/lang/Integer;)V", "GetSetBorderColor_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setBorderColor.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle, which Java receives as null; otherwise the
					// Integer wrapper's own handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Integer wrapper alive until setBorderColor has returned, whether
					// or not it threw.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getBorderThickness, created on first request.
		/// </summary>
		static Delegate cb_getBorderThickness;
#pragma warning disable 0169
		static Delegate GetGetBorderThicknessHandler ()
		{
			if (cb_getBorderThickness == null)
				cb_getBorderThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBorderThickness);
			return cb_getBorderThickness;
		}

		static IntPtr n_GetBorderThickness (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java receiver with DoNotTransfer before the virtual getter runs.
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the Float from the virtual getter to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.BorderThickness);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setBorderThickness. The name encodes its
		/// java.lang.Float parameter, unlike the Integer setters.
		/// </summary>
		static Delegate cb_setBorderThickness_Ljava_lang_Float_;
#pragma warning disable 0169
		static Delegate GetSetBorderThickness_Ljava_lang_Float_Handler ()
		{
			if (cb_setBorderThickness_Ljava_lang_Float_ == null)
				cb_setBorderThickness_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBorderThickness_Ljava_lang_Float_);
			return cb_setBorderThickness_Ljava_lang_Float_;
		}

		static void n_SetBorderThickness_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_borderThickness)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The thickness arrives as a java.lang.Float, so it is wrapped as Java.Lang.Float, not
			// Integer. A zero handle gives null.
			global::Java.Lang.Float borderThickness = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_borderThickness, JniHandleOwnership.DoNotTransfer);
			__this.BorderThickness = borderThickness;
		}
#pragma warning restore 0169

		/// <summary>
		/// The only Float property in this class. Its signature strings use Ljava/lang/Float;, and
		/// writing Ljava/lang/Integer; there instead would make the method lookup miss.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float BorderThickness {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='getBorderThickness' and count(parameter)=0]"
			[Register ("getBorderThickness", "()Ljava/lang/Float;", "GetGetBorderThicknessHandler")]
			get {
				// Signature ()Ljava/lang/Float;: no parameters and a java.lang.Float result.
				const string __id = "getBorderThickness.()Ljava/lang/Float;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned reference is wrapped as Float and owned by the new wrapper. A Java
				// null gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='setBorderThickness' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
			[Register ("setBorderThickness", "(Ljava/lang/Float;)V", "GetSetBorderThickness_Ljava_lang_Float_Handler")]
			set {
				// One java.lang.Float parameter and a void return.
				const string __id = "setBorderThickness.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as Java null. Otherwise the Float wrapper's handle is passed
					// directly.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Float wrapper alive until the Java call has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getBottomIndentFromDiagram. It is the only delegate
		/// for this value, since there is no matching setter callback.
		/// </summary>
		static Delegate cb_getBottomIndentFromDiagram;
#pragma warning disable 0169
		static Delegate GetGetBottomIndentFromDiagramHandler ()
		{
			if (cb_getBottomIndentFromDiagram == null)
				cb_getBottomIndentFromDiagram = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBottomIndentFromDiagram);
			return cb_getBottomIndentFromDiagram;
		}

		static IntPtr n_GetBottomIndentFromDiagram (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the receiver with DoNotTransfer, as in the other getter callbacks.
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Answers Java from the virtual getter, so a managed override can report its own
			// value.
			return JNIEnv.ToLocalJniHandle (__this.BottomIndentFromDiagram);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter only here; there is no setBottomIndentFromDiagram binding. The value is written
		/// as the fourth argument of SetIndentFromDiagram.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer BottomIndentFromDiagram {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='getBottomIndentFromDiagram' and count(parameter)=0]"
			[Register ("getBottomIndentFromDiagram", "()Ljava/lang/Integer;", "GetGetBottomIndentFromDiagramHandler")]
			get {
				// Key: getBottomIndentFromDiagram, no parameters, returning java.lang.Integer.
				const string __id = "getBottomIndentFromDiagram.()Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper owns the result's local reference, and a Java null yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getItemsHorizontalIndent, created on first request.
		/// </summary>
		static Delegate cb_getItemsHorizontalIndent;
#pragma warning disable 0169
		static Delegate GetGetItemsHorizontalIndentHandler ()
		{
			if (cb_getItemsHorizontalIndent == null)
				cb_getItemsHorizontalIndent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemsHorizontalIndent);
			return cb_getItemsHorizontalIndent;
		}

		static IntPtr n_GetItemsHorizontalIndent (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property and returns a new local reference to its Integer.
			return JNIEnv.ToLocalJniHandle (__this.ItemsHorizontalIndent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setItemsHorizontalIndent, created on first request.
		/// </summary>
		static Delegate cb_setItemsHorizontalIndent_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetItemsHorizontalIndent_Ljava_lang_Integer_Handler ()
		{
			if (cb_setItemsHorizontalIndent_Ljava_lang_Integer_ == null)
				cb_setItemsHorizontalIndent_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetItemsHorizontalIndent_Ljava_lang_Integer_);
			return cb_setItemsHorizontalIndent_Ljava_lang_Integer_;
		}

		static void n_SetItemsHorizontalIndent_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemsHorizontalIndent)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Integer argument is borrowed with DoNotTransfer, and a Java null becomes a null
			// Integer.
			global::Java.Lang.Integer itemsHorizontalIndent = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_itemsHorizontalIndent, JniHandleOwnership.DoNotTransfer);
			__this.ItemsHorizontalIndent = itemsHorizontalIndent;
		}
#pragma warning restore 0169

		/// <summary>
		/// A nullable Integer with a getter and a setter. Each access is one JNI call, with no
		/// managed copy kept.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer ItemsHorizontalIndent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='getItemsHorizontalIndent' and count(parameter)=0]"
			[Register ("getItemsHorizontalIndent", "()Ljava/lang/Integer;", "GetGetItemsHorizontalIndentHandler")]
			get {
				// Key: getItemsHorizontalIndent with no parameters, returning java.lang.Integer.
				const string __id = "getItemsHorizontalIndent.()Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper owns the returned local reference; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='setItemsHorizontalIndent' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setItemsHorizontalIndent", "(Ljava/lang/Integer;)V", "GetSetItemsHorizontalIndent_Ljava_lang_Integer_Handler")]
			set {
				// One java.lang.Integer parameter and a void return.
				const string __id = "setItemsHorizontalIndent.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle, which Java receives as null; otherwise the
					// wrapper's handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument wrapper alive until setItemsHorizontalIndent has
					// returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getItemsVerticalIndent, created on first request.
		/// </summary>
		static Delegate cb_getItemsVerticalIndent;
#pragma warning disable 0169
		static Delegate GetGetItemsVerticalIndentHandler ()
		{
			if (cb_getItemsVerticalIndent == null)
				cb_getItemsVerticalIndent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemsVerticalIndent);
			return cb_getItemsVerticalIndent;
		}

		static IntPtr n_GetItemsVerticalIndent (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual getter's Integer to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ItemsVerticalIndent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setItemsVerticalIndent, created on first request.
		/// </summary>
		static Delegate cb_setItemsVerticalIndent_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetItemsVerticalIndent_Ljava_lang_Integer_Handler ()
		{
			if (cb_setItemsVerticalIndent_Ljava_lang_Integer_ == null)
				cb_setItemsVerticalIndent_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetItemsVerticalIndent_Ljava_lang_Integer_);
			return cb_setItemsVerticalIndent_Ljava_lang_Integer_;
		}

		static void n_SetItemsVerticalIndent_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemsVerticalIndent)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the Integer argument reference; a zero handle yields null.
			global::Java.Lang.Integer itemsVerticalIndent = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_itemsVerticalIndent, JniHandleOwnership.DoNotTransfer);
			__this.ItemsVerticalIndent = itemsVerticalIndent;
		}
#pragma warning restore 0169

		/// <summary>
		/// The vertical counterpart of ItemsHorizontalIndent, with the same nullable Integer round
		/// trip to Java on every access.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer ItemsVerticalIndent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='getItemsVerticalIndent' and count(parameter)=0]"
			[Register ("getItemsVerticalIndent", "()Ljava/lang/Integer;", "GetGetItemsVerticalIndentHandler")]
			get {
				// Key: getItemsVerticalIndent with no parameters, returning java.lang.Integer.
				const string __id = "getItemsVerticalIndent.()Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper owns the returned local reference; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='setItemsVerticalIndent' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setItemsVerticalIndent", "(Ljava/lang/Integer;)V", "GetSetItemsVerticalIndent_Ljava_lang_Integer_Handler")]
			set {
				// One java.lang.Integer parameter and a void return.
				const string __id = "setItemsVerticalIndent.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as Java null. Otherwise the Integer wrapper's handle is passed
					// directly.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument wrapper alive for the duration of the JNI call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getLeftIndentFromDiagram. It has no setter
		/// counterpart.
		/// </summary>
		static Delegate cb_getLeftIndentFromDiagram;
#pragma warning disable 0169
		static Delegate GetGetLeftIndentFromDiagramHandler ()
		{
			if (cb_getLeftIndentFromDiagram == null)
				cb_getLeftIndentFromDiagram = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLeftIndentFromDiagram);
			return cb_getLeftIndentFromDiagram;
		}

		static IntPtr n_GetLeftIndentFromDiagram (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Answers Java through the virtual getter, so a managed override's value is what Java
			// sees.
			return JNIEnv.ToLocalJniHandle (__this.LeftIndentFromDiagram);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter only. The value is written as the first argument of SetIndentFromDiagram.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer LeftIndentFromDiagram {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='getLeftIndentFromDiagram' and count(parameter)=0]"
			[Register ("getLeftIndentFromDiagram", "()Ljava/lang/Integer;", "GetGetLeftIndentFromDiagramHandler")]
			get {
				// Key: getLeftIndentFromDiagram with no parameters, returning java.lang.Integer.
				const string __id = "getLeftIndentFromDiagram.()Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getMarkerSize, created on first request.
		/// </summary>
		static Delegate cb_getMarkerSize;
#pragma warning disable 0169
		static Delegate GetGetMarkerSizeHandler ()
		{
			if (cb_getMarkerSize == null)
				cb_getMarkerSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerSize);
			return cb_getMarkerSize;
		}

		static IntPtr n_GetMarkerSize (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual MarkerSize value to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.MarkerSize);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setMarkerSize, created on first request.
		/// </summary>
		static Delegate cb_setMarkerSize_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetMarkerSize_Ljava_lang_Integer_Handler ()
		{
			if (cb_setMarkerSize_Ljava_lang_Integer_ == null)
				cb_setMarkerSize_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMarkerSize_Ljava_lang_Integer_);
			return cb_setMarkerSize_Ljava_lang_Integer_;
		}

		static void n_SetMarkerSize_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_markerSize)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer markerSize = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_markerSize, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property, so a managed override receives the value.
			__this.MarkerSize = markerSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// A nullable Integer with a getter and a setter. Each read and each write is a separate
		/// call into the Java object.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer MarkerSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='getMarkerSize' and count(parameter)=0]"
			[Register ("getMarkerSize", "()Ljava/lang/Integer;", "GetGetMarkerSizeHandler")]
			get {
				// Reading the key: "getMarkerSize" is the method name, "()" means no parameters,
				// and "Ljava/lang/Integer;" is the return type.
				const string __id = "getMarkerSize.()Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper owns the returned local reference; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='setMarkerSize' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setMarkerSize", "(Ljava/lang/Integer;)V", "GetSetMarkerSize_Ljava_lang_Integer_Handler")]
			set {
				// Signature (Ljava/lang/Integer;)V: one Integer parameter, so one argument slot
				// below.
				const string __id = "setMarkerSize.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// For example, a value of null puts IntPtr.Zero in args[0], so Java receives a
					// null Integer.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument wrapper alive until setMarkerSize has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getPaddingBottom. It has no setter counterpart.
		/// </summary>
		static Delegate cb_getPaddingBottom;
#pragma warning disable 0169
		static Delegate GetGetPaddingBottomHandler ()
		{
			if (cb_getPaddingBottom == null)
				cb_getPaddingBottom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaddingBottom);
			return cb_getPaddingBottom;
		}

		static IntPtr n_GetPaddingBottom (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual getter's Integer to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PaddingBottom);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter only. The value is written as the fourth argument of SetPadding.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer PaddingBottom {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='getPaddingBottom' and count(parameter)=0]"
			[Register ("getPaddingBottom", "()Ljava/lang/Integer;", "GetGetPaddingBottomHandler")]
			get {
				// Key: getPaddingBottom with no parameters, returning java.lang.Integer.
				const string __id = "getPaddingBottom.()Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getPaddingLeft, created on first request.
		/// </summary>
		static Delegate cb_getPaddingLeft;
#pragma warning disable 0169
		static Delegate GetGetPaddingLeftHandler ()
		{
			if (cb_getPaddingLeft == null)
				cb_getPaddingLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaddingLeft);
			return cb_getPaddingLeft;
		}

		static IntPtr n_GetPaddingLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property so a managed override answers Java.
			return JNIEnv.ToLocalJniHandle (__this.PaddingLeft);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter only. The value is written as the first argument of SetPadding.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer PaddingLeft {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='getPaddingLeft' and count(parameter)=0]"
			[Register ("getPaddingLeft", "()Ljava/lang/Integer;", "GetGetPaddingLeftHandler")]
			get {
				// Key: getPaddingLeft with no parameters, returning java.lang.Integer.
				const string __id = "getPaddingLeft.()Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getPaddingRight, created on first request.
		/// </summary>
		static Delegate cb_getPaddingRight;
#pragma warning disable 0169
		static Delegate GetGetPaddingRightHandler ()
		{
			if (cb_getPaddingRight == null)
				cb_getPaddingRight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaddingRight);
			return cb_getPaddingRight;
		}

		static IntPtr n_GetPaddingRight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual getter's Integer to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PaddingRight);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter only. The value is written as the third argument of SetPadding.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer PaddingRight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='getPaddingRight' and count(parameter)=0]"
			[Register ("getPaddingRight", "()Ljava/lang/Integer;", "GetGetPaddingRightHandler")]
			get {
				// Key: getPaddingRight with no parameters, returning java.lang.Integer.
				const string __id = "getPaddingRight.()Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getPaddingTop, created on first request.
		/// </summary>
		static Delegate cb_getPaddingTop;
#pragma warning disable 0169
		static Delegate GetGetPaddingTopHandler ()
		{
			if (cb_getPaddingTop == null)
				cb_getPaddingTop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaddingTop);
			return cb_getPaddingTop;
		}

		static IntPtr n_GetPaddingTop (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property so a managed override answers Java.
			return JNIEnv.ToLocalJniHandle (__this.PaddingTop);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter only. The value is written as the second argument of SetPadding.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer PaddingTop {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='getPaddingTop' and count(parameter)=0]"
			[Register ("getPaddingTop", "()Ljava/lang/Integer;", "GetGetPaddingTopHandler")]
			get {
				// Key: getPaddingTop with no parameters, returning java.lang.Integer.
				const string __id = "getPaddingTop.()Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getRightIndentFromDiagram, created on first request.
		/// </summary>
		static Delegate cb_getRightIndentFromDiagram;
#pragma warning disable 0169
		static Delegate GetGetRightIndentFromDiagramHandler ()
		{
			if (cb_getRightIndentFromDiagram == null)
				cb_getRightIndentFromDiagram = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRightIndentFromDiagram);
			return cb_getRightIndentFromDiagram;
		}

		static IntPtr n_GetRightIndentFromDiagram (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual getter's Integer to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.RightIndentFromDiagram);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter only. The value is written as the third argument of SetIndentFromDiagram.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer RightIndentFromDiagram {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='getRightIndentFromDiagram' and count(parameter)=0]"
			[Register ("getRightIndentFromDiagram", "()Ljava/lang/Integer;", "GetGetRightIndentFromDiagramHandler")]
			get {
				// Key: getRightIndentFromDiagram with no parameters, returning java.lang.Integer.
				const string __id = "getRightIndentFromDiagram.()Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getTextIndent, created on first request.
		/// </summary>
		static Delegate cb_getTextIndent;
#pragma warning disable 0169
		static Delegate GetGetTextIndentHandler ()
		{
			if (cb_getTextIndent == null)
				cb_getTextIndent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextIndent);
			return cb_getTextIndent;
		}

		static IntPtr n_GetTextIndent (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Answers Java through the virtual getter.
			return JNIEnv.ToLocalJniHandle (__this.TextIndent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setTextIndent, created on first request.
		/// </summary>
		static Delegate cb_setTextIndent_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetTextIndent_Ljava_lang_Integer_Handler ()
		{
			if (cb_setTextIndent_Ljava_lang_Integer_ == null)
				cb_setTextIndent_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTextIndent_Ljava_lang_Integer_);
			return cb_setTextIndent_Ljava_lang_Integer_;
		}

		static void n_SetTextIndent_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textIndent)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the Integer argument with DoNotTransfer; a zero handle becomes null.
			global::Java.Lang.Integer textIndent = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_textIndent, JniHandleOwnership.DoNotTransfer);
			__this.TextIndent = textIndent;
		}
#pragma warning restore 0169

		/// <summary>
		/// A nullable Integer with a getter and a setter. Nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer TextIndent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='getTextIndent' and count(parameter)=0]"
			[Register ("getTextIndent", "()Ljava/lang/Integer;", "GetGetTextIndentHandler")]
			get {
				// Key: getTextIndent with no parameters, returning java.lang.Integer.
				const string __id = "getTextIndent.()Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='setTextIndent' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setTextIndent", "(Ljava/lang/Integer;)V", "GetSetTextIndent_Ljava_lang_Integer_Handler")]
			set {
				// One java.lang.Integer parameter and a void return.
				const string __id = "setTextIndent.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as Java null. Otherwise the Integer wrapper's handle is passed
					// directly.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument wrapper alive until setTextIndent has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getTopIndentFromDiagram, created on first request.
		/// </summary>
		static Delegate cb_getTopIndentFromDiagram;
#pragma warning disable 0169
		static Delegate GetGetTopIndentFromDiagramHandler ()
		{
			if (cb_getTopIndentFromDiagram == null)
				cb_getTopIndentFromDiagram = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTopIndentFromDiagram);
			return cb_getTopIndentFromDiagram;
		}

		static IntPtr n_GetTopIndentFromDiagram (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual getter's Integer to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.TopIndentFromDiagram);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter only. The value is written as the second argument of SetIndentFromDiagram.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer TopIndentFromDiagram {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='getTopIndentFromDiagram' and count(parameter)=0]"
			[Register ("getTopIndentFromDiagram", "()Ljava/lang/Integer;", "GetGetTopIndentFromDiagramHandler")]
			get {
				// Key: getTopIndentFromDiagram with no parameters, returning java.lang.Integer.
				const string __id = "getTopIndentFromDiagram.()Ljava/lang/Integer;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to setIndentFromDiagram. Its name lists four
		/// java.lang.Integer parameters.
		/// </summary>
		static Delegate cb_setIndentFromDiagram_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;
#pragma warning disable 0169
		/// <summary>
		/// Same once-only creation as the other handlers, but the delegate type has six pointers:
		/// the environment, the receiver and the four Integer arguments.
		/// </summary>
		static Delegate GetSetIndentFromDiagram_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Handler ()
		{
			if (cb_setIndentFromDiagram_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ == null)
				cb_setIndentFromDiagram_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIndentFromDiagram_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_);
			return cb_setIndentFromDiagram_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java-to-managed path for setIndentFromDiagram. The pointers arrive in left, top, right,
		/// bottom order, matching the JNI signature.
		/// </summary>
		static void n_SetIndentFromDiagram_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_left, IntPtr native_top, IntPtr native_right, IntPtr native_bottom)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each of the four arguments is borrowed with DoNotTransfer, and any zero handle
			// becomes a null Integer.
			global::Java.Lang.Integer left = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_left, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer top = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_top, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer right = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_right, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer bottom = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_bottom, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override receives all four values in one
			// call.
			__this.SetIndentFromDiagram (left, top, right, bottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='setIndentFromDiagram' and count(parameter)=4 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.Integer']]"
		[Register ("setIndentFromDiagram", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V", "GetSetIndentFromDiagram_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Handler")]
		public virtual unsafe void SetIndentFromDiagram (global::Java.Lang.Integer left, global::Java.Lang.Integer top, global::Java.Lang.Integer right, global::Java.Lang.Integer bottom)
		{
			// Four Integer parameters and a void return. The order in this signature is the order
			// of the slots filled below.
			const string __id = "setIndentFromDiagram.(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V";
			try {
				// Four argument slots on the stack, one per parameter, released when the method
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Slots follow the parameter order left, top, right, bottom. All four have the
				// same type, so swapping two lines would still compile but send values to the
				// wrong sides. For example, (4, null, 8, null) sends handles for 4 and 8 in slots
				// 0 and 2, with Java nulls in slots 1 and 3.
				__args [0] = new JniArgumentValue ((left == null) ? IntPtr.Zero : ((global::Java.Lang.Object) left).Handle);
				__args [1] = new JniArgumentValue ((top == null) ? IntPtr.Zero : ((global::Java.Lang.Object) top).Handle);
				__args [2] = new JniArgumentValue ((right == null) ? IntPtr.Zero : ((global::Java.Lang.Object) right).Handle);
				__args [3] = new JniArgumentValue ((bottom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottom).Handle);
				// A single Java call updates all four indents, which the LeftIndentFromDiagram,
				// TopIndentFromDiagram, RightIndentFromDiagram and BottomIndentFromDiagram getters
				// then read back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each of the four wrappers is kept alive until the call has returned, even if it
				// throws, so none of their handles is released mid-call.
				global::System.GC.KeepAlive (left);
				global::System.GC.KeepAlive (top);
				global::System.GC.KeepAlive (right);
				global::System.GC.KeepAlive (bottom);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to setPadding, with four java.lang.Integer parameters.
		/// </summary>
		static Delegate cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the six-pointer delegate for n_SetPadding once and then returns the cached
		/// instance.
		/// </summary>
		static Delegate GetSetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Handler ()
		{
			if (cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ == null)
				cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_);
			return cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java-to-managed path for setPadding. The arguments arrive as left, top, right, bottom,
		/// as in the signature.
		/// </summary>
		static void n_SetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_left, IntPtr native_top, IntPtr native_right, IntPtr native_bottom)
		{
			global::DevExpress.Xamarin.Android.Charts.LegendStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each argument reference is borrowed with DoNotTransfer, and zero handles become null
			// Integers.
			global::Java.Lang.Integer left = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_left, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer top = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_top, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer right = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_right, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer bottom = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_bottom, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override sees all four paddings together.
			__this.SetPadding (left, top, right, bottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendStyle']/method[@name='setPadding' and count(parameter)=4 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.Integer']]"
		[Register ("setPadding", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V", "GetSetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Handler")]
		public virtual unsafe void SetPadding (global::Java.Lang.Integer left, global::Java.Lang.Integer top, global::Java.Lang.Integer right, global::Java.Lang.Integer bottom)
		{
			// Four Integer parameters in left, top, right, bottom order and a void return.
			const string __id = "setPadding.(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V";
			try {
				// Four stack slots, one per parameter, filled in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Same slot order as SetIndentFromDiagram. A null side is sent as Java null, and a
				// non-null side passes its wrapper's handle directly.
				__args [0] = new JniArgumentValue ((left == null) ? IntPtr.Zero : ((global::Java.Lang.Object) left).Handle);
				__args [1] = new JniArgumentValue ((top == null) ? IntPtr.Zero : ((global::Java.Lang.Object) top).Handle);
				__args [2] = new JniArgumentValue ((right == null) ? IntPtr.Zero : ((global::Java.Lang.Object) right).Handle);
				__args [3] = new JniArgumentValue ((bottom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottom).Handle);
				// A single Java call sets all four paddings, which PaddingLeft, PaddingTop,
				// PaddingRight and PaddingBottom then read back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps all four argument wrappers reachable until setPadding has returned,
				// whether or not it threw.
				global::System.GC.KeepAlive (left);
				global::System.GC.KeepAlive (top);
				global::System.GC.KeepAlive (right);
				global::System.GC.KeepAlive (bottom);
			}
		}

	}
}
