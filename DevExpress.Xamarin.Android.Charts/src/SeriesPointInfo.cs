/*
 * Read-only wrapper describing a chart series point: its series index and the indices of its data
 * points. Both are read from the Java object on each access. It can't be created from C#, because
 * only the protected handle constructor exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/SeriesPointInfo", DoNotGenerateAcw=true)]
	public class SeriesPointInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SeriesPointInfo", typeof (SeriesPointInfo));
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

		protected SeriesPointInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe int SeriesIndex {
			[Register ("getSeriesIndex", "()I", "")]
			get {
				const string __id = "getSeriesIndex.()I";
				// Primitive int result, returned straight from the JNI call with no reference to
				// release.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		[Register ("getDataPointIndices", "()[I", "")]
		public virtual unsafe int[] GetDataPointIndices ()
		{
			const string __id = "getDataPointIndices.()[I";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The result is converted to int[], and TransferLocalRef releases the Java local
			// reference.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}
	}
}
