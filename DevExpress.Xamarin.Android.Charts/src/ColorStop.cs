using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/ColorStop", DoNotGenerateAcw=true)]
	public class ColorStop : ChartElement {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ColorStop", typeof (ColorStop));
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

		protected ColorStop (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/Integer;DD)V", "")]
		public unsafe ColorStop (global::Java.Lang.Integer color, double value1, double value2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/Integer;DD)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The color is a boxed Java Integer, so null can be passed and reaches Java as a
				// null reference. The two doubles are copied as they are.
				__args [0] = new JniArgumentValue ((color == null) ? IntPtr.Zero : ((global::Java.Lang.Object) color).Handle);
				__args [1] = new JniArgumentValue (value1);
				__args [2] = new JniArgumentValue (value2);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only color needs KeepAlive, since it is the one managed object among the
				// arguments.
				global::System.GC.KeepAlive (color);
			}
		}
	}
}
