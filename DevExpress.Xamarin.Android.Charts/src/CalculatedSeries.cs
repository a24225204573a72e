/*
 * Managed wrapper for a Java chart series class. It declares no members of its own: JNI lookups
 * and type checks all go through the one shared _members table, keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper is generated, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/CalculatedSeries", DoNotGenerateAcw=true)]
	public class CalculatedSeries : Series {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/CalculatedSeries", typeof (CalculatedSeries));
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

		/// <summary>
		/// The runtime calls this to wrap an existing Java object; transfer says whether the
		/// wrapper takes ownership of that handle.
		/// </summary>
		protected CalculatedSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
