/*
 * Wraps a Java chart-element class as an abstract managed type whose instances hold a handle to a
 * Java peer object. A static peer-members table resolves the Java class and the IDs that the
 * threshold overrides and the constructor use. The public constructor creates a Java instance only
 * when no handle has been set yet. The invoker subclass is a concrete type the runtime can
 * instantiate when it must wrap a Java object of this class that has no more specific managed
 * type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartElement']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/ChartElement", DoNotGenerateAcw=true)]
	public abstract class ChartElement : global::Java.Lang.Object {
		/// <summary>
		/// Declared new to hide the inherited table, so class and method lookups made by this type
		/// resolve against this Java class and not the base class.
		/// </summary>
		static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ChartElement", typeof (ChartElement));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected ChartElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ChartElement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java side created the object first and the
			// runtime is activating its managed peer; creating a Java instance here as well would
			// give the wrapper a second peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass create an instance of its own
				// Java class; the new local reference is handed to SetHandle before
				// FinishCreateInstance runs the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("com/devexpress/braroria/ChartElement", DoNotGenerateAcw=true)]
	internal class ChartElementInvoker : global::DevExpress.Xamarin.Android.Charts.ChartElement {

		public ChartElementInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed to the invoker type so the threshold type equals the runtime type of invoker
		/// instances, and calls on them dispatch virtually to the Java object's own implementation.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ChartElement", typeof (ChartElementInvoker));
		 
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
