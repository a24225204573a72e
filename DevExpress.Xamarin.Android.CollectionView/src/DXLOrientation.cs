/*
 * Exposes a Java enum's two constants, Horizontal and Vertical, to managed code by reading its
 * static fields and calling its static valueOf and values methods through JNI. Every member goes
 * through the shared _members table, which is keyed by the Java class name and is used both to
 * find fields and methods and to report the peer class and managed type to the runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia {

	/// <summary>
	///  <para>Specifies a list's orientation.</para>
	/// </summary>
	/// <java-name>
	/// com/devexpress/bravivia/DXLOrientation
	/// </java-name>
	[global::Android.Runtime.Register ("com/devexpress/bravivia/DXLOrientation", DoNotGenerateAcw=true)]
	public sealed class DXLOrientation : global::Java.Lang.Enum {


		/// <summary>
		///  <para>Lists ite are arranged as rows and can be scrolled horizontally.</para>
		/// </summary>
		[Register ("Horizontal")]
		public static global::Com.Devexpress.Bravivia.DXLOrientation Horizontal {
			get {
				// Reads the Java static field through its name and type signature and wraps the
				// returned local reference; TransferLocalRef hands ownership of that reference to
				// the wrapper, so no separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.DXLOrientation> (_members.StaticFields.GetObjectValue ("Horizontal.Lcom/devexpress/bravivia/DXLOrientation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///  <para>Lists ite are arranged as columns and can be scrolled vertically.</para>
		/// </summary>
		[Register ("Vertical")]
		public static global::Com.Devexpress.Bravivia.DXLOrientation Vertical {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.DXLOrientation> (_members.StaticFields.GetObjectValue ("Vertical.Lcom/devexpress/bravivia/DXLOrientation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Gives the JNI handle of the Java class that _members resolved.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the runtime with the peer lookup table; the attributes hide it from debuggers
		/// and editors.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the same class handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer states who owns it; the runtime uses this
		/// when GetObject creates a managed wrapper.
		/// </summary>
		internal DXLOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every static and instance member, so the class name and managed type given
		/// here must match the registered Java type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/DXLOrientation", typeof (DXLOrientation));
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/bravivia/DXLOrientation;", "")]
		public static unsafe global::Com.Devexpress.Bravivia.DXLOrientation ValueOf (string name)
		{
			// Creates a JNI local reference to a Java copy of the managed name, which must be
			// released by this method.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// Allocates the one-argument buffer on the stack, which is why the method is
				// marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/bravivia/DXLOrientation;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.DXLOrientation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the local reference made from the name is
				// always released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}


		[Register ("values", "()[Lcom/devexpress/bravivia/DXLOrientation;", "")]
		public static unsafe global::Com.Devexpress.Bravivia.DXLOrientation[] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/bravivia/DXLOrientation;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Copies the returned Java array into a managed array of wrappers and takes ownership
			// of the array's local reference.
			return (global::Com.Devexpress.Bravivia.DXLOrientation[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Devexpress.Bravivia.DXLOrientation));
		}

	}
}
