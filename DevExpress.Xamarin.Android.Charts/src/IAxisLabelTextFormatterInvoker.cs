/*
 * Lets C# call a Java object that implements the axis-label text formatter interface when no
 * managed class wraps that object. The constructor first checks that the handle really is an
 * instance of the Java interface and throws InvalidCastException if not. It then keeps a global
 * reference to the object's actual class, which serves both for method lookup and as
 * ThresholdClass, and Dispose releases that reference. Format looks up the Java method ID once per
 * instance and converts the returned Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[Register ("com/devexpress/braroria/AxisLabelTextFormatter", DoNotGenerateAcw=true)]
	internal class IAxisLabelTextFormatterInvoker : Java.Lang.Object, IAxisLabelTextFormatter {
		/// <summary>
		/// Global reference to the wrapped object's own Java class; each instance owns one, and
		/// Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisLabelTextFormatter", typeof (IAxisLabelTextFormatterInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a raw handle as the interface; transfer says whether the reference is taken over.
		/// </summary>
		public static IAxisLabelTextFormatter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IAxisLabelTextFormatter> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, because its result is passed as the base argument, so
		/// a handle of the wrong kind never gets wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.braroria.AxisLabelTextFormatter"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference at most once; zeroing it afterwards makes a second Dispose
		/// skip the deletion.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAxisLabelTextFormatterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that dies with the current JNI frame, so it
			// is promoted to a global reference and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169
		static Delegate cb_format_Ljava_lang_Object_;
		static Delegate GetFormat_Ljava_lang_Object_Handler ()
		{
			if (cb_format_Ljava_lang_Object_ == null)
				cb_format_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Format_Ljava_lang_Object_);
			return cb_format_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point for Java calls to format on a managed implementation; the result is returned
		/// to Java as a new Java string.
		/// </summary>
		static IntPtr n_Format_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Xamarin.Android.Charts.IAxisLabelTextFormatter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IAxisLabelTextFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Format (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_format_Ljava_lang_Object_;
		public unsafe string Format (global::Java.Lang.Object p0)
		{
			// Looks the method up on the object's actual class, the one held in class_ref.
			if (id_format_Ljava_lang_Object_ == IntPtr.Zero)
				id_format_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "format", "(Ljava/lang/Object;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallObjectMethod  (Handle, id_format_Ljava_lang_Object_, __args);
			// TransferLocalRef frees the returned string reference after it has been converted to
			// a .NET string.
			return JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
		}

	}
}
