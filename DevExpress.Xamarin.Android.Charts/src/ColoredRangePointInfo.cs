using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/ColoredRangePointInfo", DoNotGenerateAcw=true)]
	public class ColoredRangePointInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ColoredRangePointInfo", typeof (ColoredRangePointInfo));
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

		protected ColoredRangePointInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("getPointIndexes", "()[I", "")]
		public virtual unsafe int[] GetPointIndexes ()
		{
			const string __id = "getPointIndexes.()[I";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Returns a fresh managed copy of the Java array, and TransferLocalRef frees the local
			// reference.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// This is named Argument here but NumericArgument in ColoredPointInfo, although both call
		/// a Java getter that returns a double.
		/// </summary>
		public virtual unsafe double Argument {
			[Register ("getArgument", "()D", "")]
			get {
				const string __id = "getArgument.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		public virtual unsafe global::Java.Util.Date DateTimeArgument {
			[Register ("getDateTimeArgument", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getDateTimeArgument.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string QualitativeArgument {
			[Register ("getQualitativeArgument", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getQualitativeArgument.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString converts the Java string and frees the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// LowValue and HighValue are read by separate getters, so reading both costs two JNI
		/// calls.
		/// </summary>
		public virtual unsafe double LowValue {
			[Register ("getLowValue", "()D", "")]
			get {
				const string __id = "getLowValue.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		public virtual unsafe double HighValue {
			[Register ("getHighValue", "()D", "")]
			get {
				const string __id = "getHighValue.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}
	}
}
