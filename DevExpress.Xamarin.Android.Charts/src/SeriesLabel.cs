/*
 * Wraps a series label element so C# code can set its indent, visibility, text pattern and text
 * provider on the Java label. There is no public constructor, so a label object is obtained from
 * Java or from a subclass. Each setter packs its single argument into a one-slot, stack-allocated
 * JNI argument array and invokes the Java setter virtually through _members. Reference arguments
 * are passed by their existing Java handle and kept alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/SeriesLabel", DoNotGenerateAcw=true)]
	public class SeriesLabel : ChartElement {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SeriesLabel", typeof (SeriesLabel));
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

		protected SeriesLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Write-only: only the Java setter is bound, so there is no getter in C#. The int is
		/// passed unchanged, with no range check in C#.
		/// </summary>
		public virtual unsafe int Indent {
			[Register ("setIndent", "(I)V", "")]
			set {
				const string __id = "setIndent.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Takes a boxed Java Boolean rather than bool, so null can also be passed and reaches Java
		/// as null.
		/// </summary>
		[Register ("setVisible", "(Ljava/lang/Boolean;)V", "")]
		public virtual unsafe void SetVisible (global::Java.Lang.Boolean visible)
		{
			const string __id = "setVisible.(Ljava/lang/Boolean;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((visible == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visible).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the call returns, so its Java
				// reference can't be released in the middle of the call.
				global::System.GC.KeepAlive (visible);
			}
		}

		public virtual unsafe string TextPattern {
			[Register ("setTextPattern", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setTextPattern.(Ljava/lang/String;)V";
				// A null pattern becomes a Java null; a non-null one becomes a new local Java
				// string, freed in the finally block.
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

		public virtual unsafe ISeriesLabelTextProvider TextProvider {
			[Register ("setTextProvider", "(Lcom/devexpress/braroria/SeriesLabelTextProvider;)V", "")]
			set {
				const string __id = "setTextProvider.(Lcom/devexpress/braroria/SeriesLabelTextProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The interface value must be a Java.Lang.Object subclass; any other
					// implementation throws InvalidCastException before the Java call is made.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
