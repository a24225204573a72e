/*
 * Binds this managed class to a Java class so an instance can be built from C# or can wrap an
 * existing Java object. It adds no settings of its own. Both constructors resolve through the
 * shared peer-member table declared below.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisLabelEngineeringNotation", DoNotGenerateAcw=true)]
	public class AxisLabelEngineeringNotation : AxisLabelNotationBase {
		/// <summary>
		/// Peer-member table keyed by the Java class name. Every JNI lookup in this class,
		/// including the constructor's, resolves against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisLabelEngineeringNotation", typeof (AxisLabelEngineeringNotation));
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

		protected AxisLabelEngineeringNotation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe AxisLabelEngineeringNotation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
