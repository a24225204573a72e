/*
 * Wraps a Java indicator with two settable properties, points count and line style, using the same
 * two-way pattern as WeightedMovingAverageIndicator. Managed getters and setters call the Java
 * methods through _members, while handlers named in Register attributes hand Java cached delegates
 * that call back into the managed virtual properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WilliamsRIndicator']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/WilliamsRIndicator", DoNotGenerateAcw=true)]
	public partial class WilliamsRIndicator : global::DevExpress.Xamarin.Android.Charts.CalculatedSeries {
		
		/// <summary>
		/// Handle of com/devexpress/braroria/WilliamsRIndicator, taken from this type's own peer
		/// members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this level's Java class and managed type to the
		/// base object, not those of CalculatedSeries.
		/// </summary>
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
		/// Wraps an existing Java WilliamsRIndicator reference; the base applies the given
		/// ownership transfer to it.
		/// </summary>
		protected WilliamsRIndicator (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Pairs the Java class name with this type. All JNI lookups in the class go through it,
		/// keyed by strings like "setStyle.(Lcom/devexpress/braroria/LineIndicatorStyle;)V".
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/braroria/WilliamsRIndicator", typeof (WilliamsRIndicator));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WilliamsRIndicator']/constructor[@name='WilliamsRIndicator' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WilliamsRIndicator () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java object, so the constructor stops here instead of creating
			// another.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				try {
					// Starts creation for the actual runtime type, which may be a managed
					// subclass.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// The wrapper takes ownership of the new local reference before the
					// constructor runs.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes creation by calling the Java "()V" constructor, which needs the
					// handle set just above.
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
			}
		}

		/// <summary>
		/// Stays null until the runtime first asks for the getPointsCount callback.
		/// </summary>
		static Delegate cb_getPointsCount;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetPointsCount once in a delegate of shape _JniMarshal_PP_I and returns the same
		/// delegate on every later call.
		/// </summary>
		static Delegate GetGetPointsCountHandler ()
		{
			if (cb_getPointsCount == null)
				cb_getPointsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPointsCount);
			return cb_getPointsCount;
		}

		/// <summary>
		/// Called from Java with a borrowed reference to this object; reading the virtual property
		/// lets a managed override supply the count.
		/// </summary>
		static int n_GetPointsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.WilliamsRIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WilliamsRIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PointsCount;
		}
#pragma warning restore 0169

		static Delegate cb_setPointsCount_I;
#pragma warning disable 0169
		static Delegate GetSetPointsCount_IHandler ()
		{
			if (cb_setPointsCount_I == null)
				cb_setPointsCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPointsCount_I);
			return cb_setPointsCount_I;
		}

		/// <summary>
		/// Stores Java's int through the virtual setter, so an override runs for Java-initiated
		/// calls too.
		/// </summary>
		static void n_SetPointsCount_I (IntPtr jnienv, IntPtr native__this, int pointsCount)
		{
			global::DevExpress.Xamarin.Android.Charts.WilliamsRIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WilliamsRIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PointsCount = pointsCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nothing is cached on the managed side; each access is a JNI call into the Java object.
		/// </summary>
		public virtual unsafe int PointsCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WilliamsRIndicator']/method[@name='getPointsCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPointsCount", "()I", "GetGetPointsCountHandler")]
			get {
				const string __id = "getPointsCount.()I";
				
				try {
					// The int returned by the virtual getPointsCount call is passed straight back.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WilliamsRIndicator']/method[@name='setPointsCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setPointsCount", "(I)V", "GetSetPointsCount_IHandler")]
			set {
				const string __id = "setPointsCount.(I)V";
				
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The single stack slot carries the new count to setPointsCount(I)V.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback for getStyle, created on first request.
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
			global::DevExpress.Xamarin.Android.Charts.WilliamsRIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WilliamsRIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the managed Style value.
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
		/// Both incoming references stay owned by the Java caller.
		/// </summary>
		static void n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.WilliamsRIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WilliamsRIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the style without taking ownership, since Java still holds this reference.
			global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle? value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Carries a Java object, so the getter adopts a returned reference and the setter passes a
		/// handle.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle? Style {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WilliamsRIndicator']/method[@name='getStyle' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStyle", "()Lcom/devexpress/braroria/LineIndicatorStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/LineIndicatorStyle;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the returned wrapper the owner of the local reference
					// from getStyle.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WilliamsRIndicator']/method[@name='setStyle' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.LineIndicatorStyle']]"
			[global::Android.Runtime.Register ("setStyle", "(Lcom/devexpress/braroria/LineIndicatorStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/LineIndicatorStyle;)V";
				
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a zero handle, which Java sees as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the value wrapper reachable until setStyle returns, because only its
					// raw handle went into the argument slot.
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
