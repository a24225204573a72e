/*
 * Wraps a Java financial series and lets managed code attach a FinancialSeriesLabel to it. It has
 * no public constructor, so instances come from wrapping existing Java handles or from subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/FinancialSeries", DoNotGenerateAcw=true)]
	public class FinancialSeries : Series {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/FinancialSeries", typeof (FinancialSeries));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java financial series. The transfer argument
		/// decides whether this wrapper takes ownership of the reference.
		/// </summary>
		protected FinancialSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe FinancialSeriesLabel Label {
			[Register ("setLabel", "(Lcom/devexpress/braroria/FinancialSeriesLabel;)V", "")]
			set {
				const string __id = "setLabel.(Lcom/devexpress/braroria/FinancialSeriesLabel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Sends the label's handle to setLabel, or Java null when the label is null.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
