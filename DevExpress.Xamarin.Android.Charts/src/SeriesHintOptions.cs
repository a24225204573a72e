/*
 * Wraps a Java hint-options object so C# code can create one and set the pattern used for series
 * hint text. Each call goes through JNI, using the per-type member table in _members. The default
 * constructor creates the Java object first. After that, SeriesTextPattern turns a managed string
 * into a Java string, calls the Java setter and then releases the temporary reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/SeriesHintOptions", DoNotGenerateAcw=true)]
	public class SeriesHintOptions : SeriesHintOptionsBase {
		/// <summary>
		/// Keyed by the Java class name and this managed type; method IDs are looked up from it by
		/// the name-plus-signature keys used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SeriesHintOptions", typeof (SeriesHintOptions));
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

		protected SeriesHintOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe SeriesHintOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached before this body runs,
			// so creating another one here would replace it.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe string SeriesTextPattern {
			[Register ("setSeriesTextPattern", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setSeriesTextPattern.(Ljava/lang/String;)V";
				// A null value is sent as a Java null. The local reference is deleted in the
				// finally block even when the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
