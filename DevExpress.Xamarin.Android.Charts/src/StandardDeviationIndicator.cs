/*
 * Creatable wrapper for a Java standard deviation indicator: a CalculatedSeries with write-only
 * setters for point count, line style and value level. The count is passed as a plain int. Style
 * and value level pass the Java handle of their wrapper, or Java null for null, and keep the
 * wrapper alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/StandardDeviationIndicator", DoNotGenerateAcw=true)]
	public class StandardDeviationIndicator : CalculatedSeries {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/StandardDeviationIndicator", typeof (StandardDeviationIndicator));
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

		protected StandardDeviationIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe StandardDeviationIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set before this body runs means the Java object exists, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// No check on the C# side: zero or negative counts reach the Java setter as given.
		/// </summary>
		public virtual unsafe int PointsCount {
			[Register ("setPointsCount", "(I)V", "")]
			set {
				// (I)V means one int argument and no return value.
				const string __id = "setPointsCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe LineIndicatorStyle Style {
			[Register ("setStyle", "(Lcom/devexpress/braroria/LineIndicatorStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/LineIndicatorStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The style's existing handle is passed, so Java receives the same object the
					// wrapper refers to; null is sent as Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The property shares its type's name, ValueLevel, which C# allows.
		/// </summary>
		public virtual unsafe ValueLevel ValueLevel {
			[Register ("setValueLevel", "(Lcom/devexpress/braroria/ValueLevel;)V", "")]
			set {
				const string __id = "setValueLevel.(Lcom/devexpress/braroria/ValueLevel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the ValueLevel wrapper alive until the Java setter returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
