/*
 * Wraps a Java object that implements the range numeric series data interface, so managed code can
 * read its point count, and each point's argument and two values, through JNI. It also routes
 * calls from Java back into a managed implementation. The constructor validates the handle against
 * the Java interface and keeps a global reference to the object's own runtime class. Each accessor
 * looks up its Java method ID against that class on first use and caches it in an instance field.
 * The static n_ callbacks go the other way: they find the managed peer for a Java handle and call
 * the interface member on it.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/RangeNumericSeriesData", DoNotGenerateAcw=true)]
	internal class IRangeNumericSeriesDataInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesData {
		/// <summary>
		/// Peer table keyed to the Java interface name and shared by every instance; java_class_ref
		/// and ThresholdType both read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/RangeNumericSeriesData", typeof (IRangeNumericSeriesDataInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set in the constructor and
		/// cleared in Dispose; every method ID lookup in this class uses it rather than the
		/// interface class.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reads zero once Dispose has run, because Dispose resets class_ref.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed object for a Java handle; transfer decides whether the handle's
		/// reference is taken over or left with the caller.
		/// </summary>
		public static	global::DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesData? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesData> (handle, transfer);
		}

		/// <summary>
		/// This runs as the base-constructor argument, before the handle is stored. A Java object
		/// that lacks the interface therefore throws InvalidCastException naming its actual class,
		/// and no half-built wrapper is left behind.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.braroria.RangeNumericSeriesData"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset make a repeated Dispose skip DeleteGlobalRef, so the class
			// reference is freed at most once.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	public IRangeNumericSeriesDataInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass yields a local reference that only lives for the current JNI frame.
		// Promoting it to a global reference and then deleting the local one keeps class_ref valid
		// across later calls without holding a local slot.
		IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
		this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
	}

		/// <summary>
		/// Delegate for the Java-to-managed call, built on the first handler request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_getDataCount;
#pragma warning disable 0169
		static Delegate GetGetDataCountHandler ()
		{
			if (cb_getDataCount == null)
				cb_getDataCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDataCount);
			return cb_getDataCount;
		}

		/// <summary>
		/// Entry point for a call from Java. DoNotTransfer looks up the managed peer without taking
		/// ownership of the caller's reference, and the count comes from the managed
		/// implementation.
		/// </summary>
		static int n_GetDataCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.DataCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until the first DataCount read, which fetches the ID for signature ()I (no
		/// arguments, int result); later reads reuse it.
		/// </summary>
		IntPtr id_getDataCount;
		public unsafe int DataCount {
			get {
				if (id_getDataCount == IntPtr.Zero)
					id_getDataCount = JNIEnv.GetMethodID (class_ref, "getDataCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getDataCount);
			}
		}

		static Delegate? cb_getArgument_I;
#pragma warning disable 0169
		static Delegate GetGetArgument_IHandler ()
		{
			if (cb_getArgument_I == null)
				cb_getArgument_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_D) n_GetArgument_I);
			return cb_getArgument_I;
		}

		static double n_GetArgument_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.GetArgument (p0);
		}
#pragma warning restore 0169

		IntPtr id_getArgument_I;
		/// <summary>
		/// Looks up the method lazily with signature (I)D: one int index in, one double out. The
		/// single argument travels in a one-element JValue array on the stack.
		/// </summary>
		public unsafe double GetArgument (int p0)
		{
			if (id_getArgument_I == IntPtr.Zero)
				id_getArgument_I = JNIEnv.GetMethodID (class_ref, "getArgument", "(I)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallDoubleMethod  (Handle, id_getArgument_I, __args);
		}

		static Delegate? cb_getValue1_I;
#pragma warning disable 0169
		static Delegate GetGetValue1_IHandler ()
		{
			if (cb_getValue1_I == null)
				cb_getValue1_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_D) n_GetValue1_I);
			return cb_getValue1_I;
		}

		static double n_GetValue1_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.GetValue1 (p0);
		}
#pragma warning restore 0169

		IntPtr id_getValue1_I;
		/// <summary>
		/// Calls getValue1 the same way. The index p0 is passed through unchanged; any range check
		/// is left to the Java side.
		/// </summary>
		public unsafe double GetValue1 (int p0)
		{
			if (id_getValue1_I == IntPtr.Zero)
				id_getValue1_I = JNIEnv.GetMethodID (class_ref, "getValue1", "(I)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallDoubleMethod  (Handle, id_getValue1_I, __args);
		}

		static Delegate? cb_getValue2_I;
#pragma warning disable 0169
		static Delegate GetGetValue2_IHandler ()
		{
			if (cb_getValue2_I == null)
				cb_getValue2_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_D) n_GetValue2_I);
			return cb_getValue2_I;
		}

		static double n_GetValue2_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.GetValue2 (p0);
		}
#pragma warning restore 0169

		IntPtr id_getValue2_I;
		/// <summary>
		/// Mirrors GetValue1 for getValue2, with its own cached method ID.
		/// </summary>
		public unsafe double GetValue2 (int p0)
		{
			if (id_getValue2_I == IntPtr.Zero)
				id_getValue2_I = JNIEnv.GetMethodID (class_ref, "getValue2", "(I)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallDoubleMethod  (Handle, id_getValue2_I, __args);
		}

	}
}
