/*
 * Base wrapper shared by hint-option types, exposing write-only Enabled and PointTextPattern
 * setters that forward to the Java object. It has no public constructor. Instances therefore come
 * from a subclass constructor or from the runtime wrapping an existing Java reference through the
 * protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/SeriesHintOptionsBase", DoNotGenerateAcw=true)]
	public class SeriesHintOptionsBase : ChartElement {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SeriesHintOptionsBase", typeof (SeriesHintOptionsBase));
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
		/// Used when a Java object already exists; the ownership value says whether this wrapper
		/// takes over the reference it is given.
		/// </summary>
		protected SeriesHintOptionsBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe bool Enabled {
			[Register ("setEnabled", "(Z)V", "")]
			set {
				// The key is the method name plus its JNI signature: (Z)V takes one boolean and
				// returns nothing.
				const string __id = "setEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe string PointTextPattern {
			[Register ("setPointTextPattern", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setPointTextPattern.(Ljava/lang/String;)V";
				// The temporary Java string is released in the finally block, so repeated sets
				// don't fill the JNI local reference table.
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
