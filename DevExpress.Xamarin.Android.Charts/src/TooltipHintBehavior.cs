/*
 * Peer for a Java tooltip hint behaviour built on HintBehavior. The constructor creates the Java
 * object, and two write-only flags choose whether point and series tooltips are shown. Each flag
 * goes straight to its Java setter as a boolean, so setting one does not change the other here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/TooltipHintBehavior", DoNotGenerateAcw=true)]
	public class TooltipHintBehavior : HintBehavior {
		/// <summary>
		/// Lookup table for the Java tooltip hint behaviour class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/TooltipHintBehavior", typeof (TooltipHintBehavior));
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

		protected TooltipHintBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe TooltipHintBehavior () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction is skipped when the Java side already made the object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Allocates an instance of GetType()'s Java class, with no constructor arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe bool ShowPointTooltip {
			[Register ("setShowPointTooltip", "(Z)V", "")]
			set {
				const string __id = "setShowPointTooltip.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The point tooltip flag is set independently of the series flag below.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe bool ShowSeriesTooltip {
			[Register ("setShowSeriesTooltip", "(Z)V", "")]
			set {
				const string __id = "setShowSeriesTooltip.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Forwards the series tooltip flag, with no references involved.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
