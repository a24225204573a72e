/*
 * Wraps a Java area series class so .NET code can create one and assign its colorizers. The public
 * constructor asks the runtime to create the Java instance and binds this object to it; the
 * protected constructor wraps a Java object that already exists. Each setter packs its argument
 * into a one-slot JNI argument array and invokes the Java setter virtually on the peer. The
 * colorizer properties are write-only, since no getters are declared.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/AreaSeries", DoNotGenerateAcw=true)]
	public class AreaSeries : AreaSeriesBase {
		/// <summary>
		/// Kept separate from the base class's table so lookups and class_ref report this Java
		/// class rather than AreaSeriesBase.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AreaSeries", typeof (AreaSeries));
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

		protected AreaSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe AreaSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If Handle is already non-zero, a Java object is attached and nothing more is
			// created; otherwise a new Java instance is made below.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance creates the Java object with the no-argument signature for this
			// object's runtime type. SetHandle takes ownership of the returned local reference,
			// and FinishCreateInstance completes the pairing. The calls must run in this order
			// because each uses the result of the one before.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe IFillColorizer FillColorizer {
			[Register ("setFillColorizer", "(Lcom/devexpress/braroria/FillColorizer;)V", "")]
			set {
				const string __id = "setFillColorizer.(Lcom/devexpress/braroria/FillColorizer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null colorizer goes to Java as a zero handle, that is Java null. Any other
					// value is cast to Java.Lang.Object, so the implementation must be a Java
					// object wrapper or the cast throws.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive holds the managed wrapper until the Java call returns, so the
					// collector cannot release its handle while Java may still be reading it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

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

		public virtual unsafe ISegmentColorizer SegmentColorizer {
			[Register ("setSegmentColorizer", "(Lcom/devexpress/braroria/SegmentColorizer;)V", "")]
			set {
				const string __id = "setSegmentColorizer.(Lcom/devexpress/braroria/SegmentColorizer;)V";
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
