/*
 * Wraps a Java chart indicator so managed code can read and set its points count, line style and
 * value level, each property forwarding to the matching Java getter or setter through the shared
 * _members table. Traffic also runs the other way: each accessor's Register attribute names a
 * static handler that builds a cached delegate around an n_ callback, so calls made on the Java
 * side reach the managed virtual property and any managed override of it. Object values cross as
 * JNI handles, with reference ownership settled at each crossing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WeightedMovingAverageIndicator']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/WeightedMovingAverageIndicator", DoNotGenerateAcw=true)]
	public partial class WeightedMovingAverageIndicator : global::DevExpress.Xamarin.Android.Charts.CalculatedSeries {
		
		/// <summary>
		/// Hides the inherited class_ref, so asking this type for its Java class yields the
		/// WeightedMovingAverageIndicator class handle held by _members, not the CalculatedSeries
		/// one.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// These overrides point the base at this class's peer members, so Java method and class
		/// lookups use com/devexpress/braroria/WeightedMovingAverageIndicator rather than the
		/// parent's class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer tells the base whether to take
		/// over the passed reference or leave it with the caller.
		/// </summary>
		protected WeightedMovingAverageIndicator (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per type, pairing the JNI class name with the managed type. The constructor
		/// and every property look up Java methods in it by name-plus-signature keys such as
		/// "getPointsCount.()I".
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/braroria/WeightedMovingAverageIndicator", typeof (WeightedMovingAverageIndicator));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WeightedMovingAverageIndicator']/constructor[@name='WeightedMovingAverageIndicator' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WeightedMovingAverageIndicator () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a nonzero handle here means this wrapper is
			// already bound to a Java object and no second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature of the no-argument Java constructor that is started and finished
			// below.
			const string __id = "()V";
				try {
					// Passes the object's runtime type rather than this class, so a managed
					// subclass is created against its own Java peer.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// Binds the new Java object to this wrapper; TransferLocalRef hands the local
					// reference over, so the wrapper becomes responsible for it.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object this wrapper now holds, which is why
					// it must come after SetHandle.
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getPointsCount; it stays null until the handler below
		/// first runs and is reused after that.
		/// </summary>
		static Delegate cb_getPointsCount;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PointsCount's getter, so the runtime asks it for the
		/// callback. The cast to _JniMarshal_PP_I fixes the native shape as two pointers in and an
		/// int out.
		/// </summary>
		static Delegate GetGetPointsCountHandler ()
		{
			// Only the first request builds the wrapper delegate; later requests return the stored
			// one.
			if (cb_getPointsCount == null)
				cb_getPointsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPointsCount);
			return cb_getPointsCount;
		}

		/// <summary>
		/// Entry point when Java calls getPointsCount on this object. It finds the managed wrapper
		/// for native__this without taking ownership of that reference, then reads the virtual
		/// PointsCount, so a managed override decides the value Java sees.
		/// </summary>
		static int n_GetPointsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PointsCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter counterpart of cb_getPointsCount, filled lazily by the handler below.
		/// </summary>
		static Delegate cb_setPointsCount_I;
#pragma warning disable 0169
		static Delegate GetSetPointsCount_IHandler ()
		{
			if (cb_setPointsCount_I == null)
				cb_setPointsCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPointsCount_I);
			return cb_setPointsCount_I;
		}

		/// <summary>
		/// Java's int arrives unchanged and is stored through the virtual setter, so an override of
		/// PointsCount also runs for calls that start in Java.
		/// </summary>
		static void n_SetPointsCount_I (IntPtr jnienv, IntPtr native__this, int pointsCount)
		{
			global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PointsCount = pointsCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Neither accessor keeps a managed copy; every read and write is a JNI call to the Java
		/// object.
		/// </summary>
		public virtual unsafe int PointsCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WeightedMovingAverageIndicator']/method[@name='getPointsCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPointsCount", "()I", "GetGetPointsCountHandler")]
			get {
				const string __id = "getPointsCount.()I";
				
				try {
					// A virtual Java call on this object, with no arguments (null argument
					// pointer); the int comes back directly.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WeightedMovingAverageIndicator']/method[@name='setPointsCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setPointsCount", "(I)V", "GetSetPointsCount_IHandler")]
			set {
				const string __id = "setPointsCount.(I)V";
				
				try {
					// One argument slot on the stack holds the int for setPointsCount(I)V; it
					// lives only until the setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached Java-to-managed callback for getStyle, built the same lazy way as
		/// cb_getPointsCount.
		/// </summary>
		static Delegate cb_getStyle;
#pragma warning disable 0169
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStyle);
			return cb_getStyle;
		}

		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Style wrapper is turned into a fresh local JNI reference, which Java
			// receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		static Delegate cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;
#pragma warning disable 0169
		static Delegate GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;
		}

		/// <summary>
		/// Both native__this and native_style are raw references that belong to the Java caller.
		/// </summary>
		static void n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because this wrapper must not release a reference that Java still
			// owns.
			global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle? value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Works like PointsCount, except that values are Java objects, so each direction has to
		/// convert between managed wrappers and JNI handles.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle? Style {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WeightedMovingAverageIndicator']/method[@name='getStyle' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStyle", "()Lcom/devexpress/braroria/LineIndicatorStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/LineIndicatorStyle;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java result is a local reference owned by this call; TransferLocalRef
					// gives it to the wrapper that GetObject returns, which then handles releasing
					// it.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WeightedMovingAverageIndicator']/method[@name='setStyle' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.LineIndicatorStyle']]"
			[global::Android.Runtime.Register ("setStyle", "(Lcom/devexpress/braroria/LineIndicatorStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/LineIndicatorStyle;)V";
				
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value goes to Java as a zero handle, meaning Java null; otherwise the
					// wrapper's own handle is passed.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the raw handle went into the argument slot, so this keeps the value
					// wrapper reachable until setStyle has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The ValueLevel callbacks and property repeat the Style pattern, with ValueLevel in place
		/// of LineIndicatorStyle.
		/// </summary>
		static Delegate cb_getValueLevel;
#pragma warning disable 0169
		static Delegate GetGetValueLevelHandler ()
		{
			if (cb_getValueLevel == null)
				cb_getValueLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValueLevel);
			return cb_getValueLevel;
		}

		/// <summary>
		/// Returns the managed ValueLevel as a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetValueLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ValueLevel);
		}
#pragma warning restore 0169

		static Delegate cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_;
#pragma warning disable 0169
		static Delegate GetSetValueLevel_Lcom_devexpress_braroria_ValueLevel_Handler ()
		{
			if (cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_ == null)
				cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetValueLevel_Lcom_devexpress_braroria_ValueLevel_);
			return cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_;
		}

		/// <summary>
		/// The incoming native_valueLevel is wrapped without taking ownership, then stored through
		/// the virtual setter.
		/// </summary>
		static void n_SetValueLevel_Lcom_devexpress_braroria_ValueLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueLevel)
		{
			global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.ValueLevel? value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (native_valueLevel, JniHandleOwnership.DoNotTransfer);
			__this.ValueLevel = value;
		}
#pragma warning restore 0169

		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.ValueLevel? ValueLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WeightedMovingAverageIndicator']/method[@name='getValueLevel' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValueLevel", "()Lcom/devexpress/braroria/ValueLevel;", "GetGetValueLevelHandler")]
			get {
				const string __id = "getValueLevel.()Lcom/devexpress/braroria/ValueLevel;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// As with Style, the new wrapper takes over the local reference returned by
					// getValueLevel.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WeightedMovingAverageIndicator']/method[@name='setValueLevel' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.ValueLevel']]"
			[global::Android.Runtime.Register ("setValueLevel", "(Lcom/devexpress/braroria/ValueLevel;)V", "GetSetValueLevel_Lcom_devexpress_braroria_ValueLevel_Handler")]
			set {
				const string __id = "setValueLevel.(Lcom/devexpress/braroria/ValueLevel;)V";
				
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle here as well, so Java receives null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper alive until setValueLevel has finished using its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
