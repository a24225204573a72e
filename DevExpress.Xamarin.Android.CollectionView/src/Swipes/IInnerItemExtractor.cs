/*
 * Lets managed code ask a Java extractor for the ItemContainerLayout that belongs to a given View,
 * and lets Java make the same request of a managed implementation. IInnerItemExtractorInvoker
 * wraps the Java object: its constructor checks the handle against the interface and keeps a
 * global reference to the object's class. ExtractContainerLayout uses that reference to resolve
 * the method ID once, passes the view in a one-slot stack array and wraps the returned layout.
 * Calls from Java come in through the static n_ method, whose delegate is created on first request
 * by the handler named in the Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Swipes
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.bravivia.swipes']/interface[@name='IInnerItemExtractor']"
	[Register ("com/devexpress/bravivia/swipes/IInnerItemExtractor", DoNotGenerateAcw=true)]
	public partial interface IInnerItemExtractor : IJavaObject, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.swipes']/interface[@name='IInnerItemExtractor']/method[@name='extractContainerLayout' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("extractContainerLayout", "(Landroid/view/View;)Lcom/devexpress/bravivia/layouts/ItemContainerLayout;", "GetExtractContainerLayout_Landroid_view_View_Handler:Com.Devexpress.Bravivia.Swipes.IInnerItemExtractorInvoker, DevExpress.Xamarin.Android.CollectionView")]
		Com.Devexpress.Bravivia.Layouts.ItemContainerLayout? ExtractContainerLayout (Android.Views.View? container);

	}

	/// <summary>
	/// Wraps a raw handle to a Java object that implements the extractor interface; it owns one
	/// global class reference, which Dispose releases.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/bravivia/swipes/IInnerItemExtractor", DoNotGenerateAcw=true)]
	internal class IInnerItemExtractorInvoker : global::Java.Lang.Object, IInnerItemExtractor {

		/// <summary>
		/// Static peer data shared by all wrappers, pairing the Java interface name with this
		/// managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/swipes/IInnerItemExtractor", typeof (IInnerItemExtractorInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; ExtractContainerLayout looks up
		/// its method ID against it, so it must be set before that call.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		public static IInnerItemExtractor? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInnerItemExtractor> (handle, transfer);
		}

		/// <summary>
		/// Fails with InvalidCastException naming the object's actual Java class when the handle
		/// does not implement the interface, before any wrapper state is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.bravivia.swipes.IInnerItemExtractor"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference only when it is set and zeroes it, so disposing twice does
		/// not delete it twice; the base disposal then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference from GetObjectClass is local to the current JNI frame, so it is
		/// copied to a global reference for later calls and the local copy deleted straight away.
		/// </summary>
		public IInnerItemExtractorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_extractContainerLayout_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on the first request and returns the cached instance
		/// afterwards.
		/// </summary>
		static Delegate GetExtractContainerLayout_Landroid_view_View_Handler ()
		{
			if (cb_extractContainerLayout_Landroid_view_View_ == null)
				cb_extractContainerLayout_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExtractContainerLayout_Landroid_view_View_);
			return cb_extractContainerLayout_Landroid_view_View_;
		}

		/// <summary>
		/// Both handles from Java are borrowed, hence DoNotTransfer. The layout returned by the
		/// managed implementation goes back as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_ExtractContainerLayout_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Swipes.IInnerItemExtractor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var container = global::Java.Lang.Object.GetObject<Android.Views.View> (native_container, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExtractContainerLayout (container));
		}
#pragma warning restore 0169

		IntPtr id_extractContainerLayout_Landroid_view_View_;
		/// <summary>
		/// The descriptor reads as one View in and one ItemContainerLayout out, and must match the
		/// Java method for the lookup to succeed. TransferLocalRef hands the returned local
		/// reference to the managed wrapper, and a null result from Java comes back as null.
		/// </summary>
		public unsafe global::Com.Devexpress.Bravivia.Layouts.ItemContainerLayout? ExtractContainerLayout (global::Android.Views.View? container)
		{
			if (id_extractContainerLayout_Landroid_view_View_ == IntPtr.Zero)
				id_extractContainerLayout_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "extractContainerLayout", "(Landroid/view/View;)Lcom/devexpress/bravivia/layouts/ItemContainerLayout;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (container);
			return global::Java.Lang.Object.GetObject<Com.Devexpress.Bravivia.Layouts.ItemContainerLayout> (JNIEnv.CallObjectMethod (Handle, id_extractContainerLayout_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
