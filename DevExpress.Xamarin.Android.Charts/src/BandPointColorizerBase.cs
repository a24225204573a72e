/*
 * Wraps a Java colorizer that holds a set of color stops, forwarding add, remove and clear calls
 * to it through JNI. Each call names its Java method by a fixed name-plus-signature key that
 * _members resolves against this class. No stops are kept on the managed side, so the Java object
 * alone holds them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/BandPointColorizerBase", DoNotGenerateAcw=true)]
	public class BandPointColorizerBase : ChartElement {
		/// <summary>
		/// Looked up once per type by JNI class name; every member below routes its calls through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BandPointColorizerBase", typeof (BandPointColorizerBase));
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

		protected BandPointColorizerBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("addColorStop", "(Lcom/devexpress/braroria/ColorStop;)V", "")]
		public virtual unsafe void AddColorStop (ColorStop colorStop)
		{
			// The key joins the Java method name and its JNI signature: one ColorStop argument and
			// a void result.
			const string __id = "addColorStop.(Lcom/devexpress/braroria/ColorStop;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null colorStop is passed as a null Java reference.
				__args [0] = new JniArgumentValue ((colorStop == null) ? IntPtr.Zero : ((global::Java.Lang.Object) colorStop).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the JNI call returns, so its handle
				// can't be released during the call.
				global::System.GC.KeepAlive (colorStop);
			}
		}

		[Register ("removeAll", "()V", "")]
		public virtual unsafe void RemoveAll ()
		{
			// The method takes no arguments, so null is passed instead of an argument array.
			const string __id = "removeAll.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Register ("removeColorStop", "(Lcom/devexpress/braroria/ColorStop;)V", "")]
		public virtual unsafe void RemoveColorStop (ColorStop colorStop)
		{
			const string __id = "removeColorStop.(Lcom/devexpress/braroria/ColorStop;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((colorStop == null) ? IntPtr.Zero : ((global::Java.Lang.Object) colorStop).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (colorStop);
			}
		}
	}
}
