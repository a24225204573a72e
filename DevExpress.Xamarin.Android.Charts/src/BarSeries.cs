/*
 * Managed side of a Java bar series: the public constructor creates the Java object, and the Label
 * and PointColorizer setters push values into it over JNI. Both properties have no getter in this
 * type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/BarSeries", DoNotGenerateAcw=true)]
	public class BarSeries : BarSeriesBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BarSeries", typeof (BarSeries));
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

		protected BarSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe BarSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is nonzero when the wrapper was bound to a Java object before this body ran;
			// then no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passes GetType() rather than BarSeries, so a managed subclass gets an instance of
			// its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is stored before FinishCreateInstance runs the Java constructor, so calls
			// from that constructor back into managed code find this peer; TransferLocalRef hands
			// the local reference to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe BarSeriesLabel Label {
			[Register ("setLabel", "(Lcom/devexpress/braroria/BarSeriesLabel;)V", "")]
			set {
				const string __id = "setLabel.(Lcom/devexpress/braroria/BarSeriesLabel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The cast below throws InvalidCastException for any implementation of the interface that
		/// isn't a Java.Lang.Object.
		/// </summary>
		public virtual unsafe IPointColorizer PointColorizer {
			[Register ("setPointColorizer", "(Lcom/devexpress/braroria/PointColorizer;)V", "")]
			set {
				const string __id = "setPointColorizer.(Lcom/devexpress/braroria/PointColorizer;)V";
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
