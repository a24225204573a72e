/*
 * Creates a Java legend item from text and two optional colors in one constructor call. The
 * wrapper exposes no members for changing it afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/CustomLegendItem", DoNotGenerateAcw=true)]
	public class CustomLegendItem : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/CustomLegendItem", typeof (CustomLegendItem));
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

		protected CustomLegendItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;)V", "")]
		public unsafe CustomLegendItem (string text, global::Java.Lang.Integer color1, global::Java.Lang.Integer color2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;)V";
			// The text becomes a Java string local reference, which is released in finally even if
			// construction fails.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_text);
				// Null colors are allowed and are sent as Java null; non-null colors pass their
				// existing Java handles.
				__args [1] = new JniArgumentValue ((color1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) color1).Handle);
				__args [2] = new JniArgumentValue ((color2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) color2).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The same argument block is reused for the Java constructor call, so the string
				// reference must stay valid until after this line.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
				// Keeps both color wrappers alive until the Java constructor has taken their
				// references.
				global::System.GC.KeepAlive (color1);
				global::System.GC.KeepAlive (color2);
			}
		}
	}
}
