/*
 * Read-only result describing a hint: the series point infos it covers and its screen point. Both
 * are fetched from Java on each call and wrapped as managed objects, so nothing is cached here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/HintInfo", DoNotGenerateAcw=true)]
	public class HintInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/HintInfo", typeof (HintInfo));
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

		protected HintInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The descriptor "()[L...SeriesPointInfo;" is a Java object array.
		/// </summary>
		[Register ("getSeriesPointInfos", "()[Lcom/devexpress/braroria/SeriesPointInfo;", "")]
		public virtual unsafe SeriesPointInfo[] GetSeriesPointInfos ()
		{
			const string __id = "getSeriesPointInfos.()[Lcom/devexpress/braroria/SeriesPointInfo;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Each element is wrapped as a SeriesPointInfo in a new managed array, so every call
			// returns a fresh array.
			return (SeriesPointInfo[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (SeriesPointInfo));
		}

		/// <summary>
		/// Each read makes a new JNI call.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Point ScreenPoint {
			[Register ("getScreenPoint", "()Landroid/graphics/Point;", "")]
			get {
				const string __id = "getScreenPoint.()Landroid/graphics/Point;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java point as an Android.Graphics.Point that owns the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
