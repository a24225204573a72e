using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/CandleStickSeriesStyle", DoNotGenerateAcw=true)]
	public class CandleStickSeriesStyle : StockSeriesStyle {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/CandleStickSeriesStyle", typeof (CandleStickSeriesStyle));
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

		protected CandleStickSeriesStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe CandleStickSeriesStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Takes a boxed Java Integer. A null value reaches Java as a null reference, which a
		/// primitive int could not express.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer FallingFill {
			[Register ("setFallingFill", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setFallingFill.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call is done, so its handle stays valid
					// while Java reads it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Uses the same marshalling as FallingFill but calls the Java setRisingFill method. No
		/// managed copy of either value is kept.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer RisingFill {
			[Register ("setRisingFill", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setRisingFill.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
