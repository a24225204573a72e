/*
 * Read-only view of one financial series label: each property getter calls the matching Java
 * getter by its JNI name and signature and converts the result. Object results (string, date, int
 * array) take over the returned local reference, while doubles come back directly. There is no
 * public constructor, so instances come only from Java references that the runtime wraps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/FinancialSeriesLabelValues", DoNotGenerateAcw=true)]
	public class FinancialSeriesLabelValues : SeriesLabelValuesBase {
		/// <summary>
		/// Per-class cache of resolved JNI method IDs, keyed by the "name.signature" strings used
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/FinancialSeriesLabelValues", typeof (FinancialSeriesLabelValues));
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

		protected FinancialSeriesLabelValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The signature "()[I" means no arguments and a Java int array result.
		/// </summary>
		[Register ("getPointIndexes", "()[I", "")]
		public virtual unsafe int[] GetPointIndexes ()
		{
			const string __id = "getPointIndexes.()[I";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the elements into a new managed int[] and releases the local
			// reference, so changing the returned array does not reach the Java side.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		public virtual unsafe string SeriesName {
			[Register ("getSeriesName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSeriesName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString builds a managed string from the Java string and takes ownership of
				// the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Java.Util.Date Argument {
			[Register ("getArgument", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getArgument.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Java Date is wrapped as a managed peer that owns the reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe double HighValue {
			[Register ("getHighValue", "()D", "")]
			get {
				const string __id = "getHighValue.()D";
				// A primitive double needs no reference handling, but every read is a new JNI
				// call, so storing the value in a local avoids repeated crossings.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		public virtual unsafe double LowValue {
			[Register ("getLowValue", "()D", "")]
			get {
				const string __id = "getLowValue.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		public virtual unsafe double OpenValue {
			[Register ("getOpenValue", "()D", "")]
			get {
				const string __id = "getOpenValue.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		public virtual unsafe double CloseValue {
			[Register ("getCloseValue", "()D", "")]
			get {
				const string __id = "getCloseValue.()D";
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}
	}
}
