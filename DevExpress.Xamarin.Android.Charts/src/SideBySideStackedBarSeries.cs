/*
 * Creatable wrapper for a Java side-by-side stacked bar series that extends StackedBarSeries with
 * a StackedGroup setter. The default constructor creates the Java object; StackedGroup then sends
 * an int to the Java setter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/SideBySideStackedBarSeries", DoNotGenerateAcw=true)]
	public class SideBySideStackedBarSeries : StackedBarSeries {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SideBySideStackedBarSeries", typeof (SideBySideStackedBarSeries));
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

		protected SideBySideStackedBarSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe SideBySideStackedBarSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor once the handle has been stored, which completes creation.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Write-only; the int goes to Java unchanged, and no range check happens in C#.
		/// </summary>
		public virtual unsafe int StackedGroup {
			[Register ("setStackedGroup", "(I)V", "")]
			set {
				const string __id = "setStackedGroup.(I)V";
				// One argument slot allocated on the stack; the pointer is valid only during this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
