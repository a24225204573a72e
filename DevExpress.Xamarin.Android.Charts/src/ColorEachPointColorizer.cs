using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/ColorEachPointColorizer", DoNotGenerateAcw=true)]
	public class ColorEachPointColorizer : ChartElement, IPointColorizer, IStackedPointColorizer, IWeightedPointColorizer, IRangePointColorizer {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ColorEachPointColorizer", typeof (ColorEachPointColorizer));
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

		protected ColorEachPointColorizer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ColorEachPointColorizer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("setPalette", "([I)V", "")]
		public virtual unsafe void SetPalette (int[] palette)
		{
			const string __id = "setPalette.([I)V";
			// Builds a new Java int array from the managed one, so the Java method sees this copy
			// and not the managed array itself.
			IntPtr native_palette = JNIEnv.NewArray (palette);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_palette);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Cleanup runs only for a non-null palette. The values are copied back, so if Java
				// changes a three-color palette in place, the managed array shows the new values.
				// The local reference is then deleted.
				if (palette != null) {
					JNIEnv.CopyArray (native_palette, palette);
					JNIEnv.DeleteLocalRef (native_palette);
				}
				global::System.GC.KeepAlive (palette);
			}
		}
	}
}
