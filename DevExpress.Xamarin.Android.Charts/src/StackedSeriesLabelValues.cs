/*
 * Read-only view of the values behind a label in a stacked series: point indexes, series name,
 * argument, value, and value as a percentage. Each getter calls the Java object again on every
 * access. Reference results are converted and their local references released, while the two
 * doubles come straight back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/StackedSeriesLabelValues", DoNotGenerateAcw=true)]
	public class StackedSeriesLabelValues : SeriesLabelValuesBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/StackedSeriesLabelValues", typeof (StackedSeriesLabelValues));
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

		protected StackedSeriesLabelValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Repeats the SeriesLabelValues getter rather than inheriting it, since both types derive
		/// directly from SeriesLabelValuesBase.
		/// </summary>
		[Register ("getPointIndexes", "()[I", "")]
		public virtual unsafe int[] GetPointIndexes ()
		{
			const string __id = "getPointIndexes.()[I";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The Java int array is converted to int[], and its local reference is freed by
			// TransferLocalRef.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		public virtual unsafe string SeriesName {
			[Register ("getSeriesName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSeriesName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A Java null becomes a C# null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Java.Lang.Object Argument {
			[Register ("getArgument", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getArgument.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returned as a generic Java.Lang.Object, because the Java signature declares
				// java.lang.Object.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe double Value {
			[Register ("getValue", "()D", "")]
			get {
				const string __id = "getValue.()D";
				// Primitive double; there is no reference to release.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}

		public virtual unsafe double ValueInPercent {
			[Register ("getValueInPercent", "()D", "")]
			get {
				const string __id = "getValueInPercent.()D";
				// Fetched from Java on every read and not cached, so it reflects whatever Java
				// returns at that moment.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			}
		}
	}
}
