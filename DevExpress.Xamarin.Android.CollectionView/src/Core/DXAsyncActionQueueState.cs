/*
 * Exposes a Java enum with two constants, Busy and Free, to managed code. The constant properties
 * and the static ValueOf and Values methods all reach the Java class through the shared _members
 * table. Every returned object is a managed wrapper that takes over the local reference JNI handed
 * back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Bravivia.Core
{
	/// <java-name>
	/// com/devexpress/bravivia/core/DXAsyncActionQueueState
	/// </java-name>
	[global::Android.Runtime.Register ("com/devexpress/bravivia/core/DXAsyncActionQueueState", DoNotGenerateAcw=true)]
	public sealed class DXAsyncActionQueueState : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncActionQueueState']/field[@name='Busy']"
		[Register ("Busy")]
		public static global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueueState Busy {
			// Reads the Java static field Busy each time; nothing is cached on the managed side.
			get {
				// Field descriptor: the field name followed by its type, the enum class itself.
				const string __id = "Busy.Lcom/devexpress/bravivia/core/DXAsyncActionQueueState;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets the wrapper take over the local reference from the field
				// read, so no separate delete is needed.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueueState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncActionQueueState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/bravivia/core/DXAsyncActionQueueState;", "")]
		public static unsafe global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueueState ValueOf (string name)
		{
			// Creates a Java string as a local reference. Java's Enum.valueOf throws for a name
			// that matches no constant or for a null name. The finally block releases the string
			// even then.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the static valueOf by its full signature with the single string argument.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/bravivia/core/DXAsyncActionQueueState;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueueState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the local string reference; the returned enum wrapper does not depend on
				// it.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncActionQueueState']/field[@name='Free']"
		[Register ("Free")]
		public static global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueueState Free {
			// Reads the Java static field Free on every access, like Busy.
			get {
				const string __id = "Free.Lcom/devexpress/bravivia/core/DXAsyncActionQueueState;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueueState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.bravivia.core']/class[@name='DXAsyncActionQueueState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/bravivia/core/DXAsyncActionQueueState;", "")]
		public static unsafe global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueueState[] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/bravivia/core/DXAsyncActionQueueState;";
			// Java's values() returns a new array each time, so callers may modify the result.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Copies the Java array into a managed array of wrappers; TransferLocalRef lets the
			// conversion release the Java array reference.
			return (global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueueState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Devexpress.Bravivia.Core.DXAsyncActionQueueState));
		}
		
		/// <summary>
		/// Member table binding the Java enum class to this type, used by every field read and
		/// static call above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/bravivia/core/DXAsyncActionQueueState", typeof (DXAsyncActionQueueState));

		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal because instances come only from Java, through the fields or methods above.
		/// </summary>
		internal DXAsyncActionQueueState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
