/*
 * Base wrapper for series, exposing write-only display settings shared by every series type: the
 * display name, the legend text pattern, visibility, and visibility in the legend. The string
 * setters make a new Java string for each call. The booleans are passed by value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/SeriesBase", DoNotGenerateAcw=true)]
	public class SeriesBase : ChartElement {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SeriesBase", typeof (SeriesBase));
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

		protected SeriesBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe string DisplayName {
			[Register ("setDisplayName", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setDisplayName.(Ljava/lang/String;)V";
				// Creates a Java string holding the text of value as a local reference. It has to
				// be released after the call, which the finally block does.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java setter throws, so repeated calls do not pile up local
					// references, whose number per native frame is limited.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public virtual unsafe string LegendTextPattern {
			[Register ("setLegendTextPattern", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setLegendTextPattern.(Ljava/lang/String;)V";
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

		public virtual unsafe bool Visible {
			[Register ("setVisible", "(Z)V", "")]
			set {
				const string __id = "setVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool goes into the argument slot as a Java boolean. No object is involved,
				// so no KeepAlive is needed.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe bool VisibleInLegend {
			[Register ("setVisibleInLegend", "(Z)V", "")]
			set {
				const string __id = "setVisibleInLegend.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
