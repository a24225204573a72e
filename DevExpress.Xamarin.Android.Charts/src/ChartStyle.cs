/*
 * Exposes a concrete managed wrapper for a Java chart-style class. It inherits every style
 * property and the palette and padding calls from ChartStyleBase and adds only constructors, so
 * unlike its abstract base it can be created directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartStyle']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/ChartStyle", DoNotGenerateAcw=true)]
	public class ChartStyle : global::DevExpress.Xamarin.Android.Charts.ChartStyleBase {
		/// <summary>
		/// Hides the base table so class lookups and threshold checks made through this type use
		/// this Java class.
		/// </summary>
		static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ChartStyle", typeof (ChartStyle));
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

		protected ChartStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ChartStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already bound, as when a Java-created object is
			// being activated, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() makes a managed subclass create an instance of its own Java class;
				// ownership of the new local reference passes to SetHandle before the Java
				// constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
