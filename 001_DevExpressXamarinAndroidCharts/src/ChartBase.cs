using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/ChartBase", DoNotGenerateAcw=true)]
	internal class ChartBaseInvoker : global::DevExpress.Xamarin.Android.Charts.ChartBase {

		/// <summary>
		/// Wraps a Java ChartBase instance that has no more specific managed wrapper. The handle
		/// and its ownership go straight to the base class.
		/// </summary>
		public ChartBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Registered under the invoker type, so ThresholdType matches an invoker's own type and
		/// its calls dispatch virtually into Java.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ChartBase", typeof (ChartBaseInvoker));
		 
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
