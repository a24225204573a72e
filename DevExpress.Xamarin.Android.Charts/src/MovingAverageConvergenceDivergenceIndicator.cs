/*
 * Binds a Java moving-average convergence/divergence indicator series. Managed code sets its
 * short, long and signal-smoothing periods, its style and a value level. The constructor creates
 * the Java object once. Each setter then calls the Java method of the same name with one argument:
 * ints go across as JNI primitives, and objects go across as their Java handles, or as null. No
 * value is cached on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/MovingAverageConvergenceDivergenceIndicator", DoNotGenerateAcw=true)]
	public class MovingAverageConvergenceDivergenceIndicator : CalculatedSeries {
		/// <summary>
		/// Static and shared by every instance; it holds the Java class and resolves each setter by
		/// its name-plus-signature key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/MovingAverageConvergenceDivergenceIndicator", typeof (MovingAverageConvergenceDivergenceIndicator));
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

		/// <summary>
		/// Together with ThresholdClass, this lets the runtime tell an instance of exactly this
		/// binding type from a managed subclass of it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MovingAverageConvergenceDivergenceIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe MovingAverageConvergenceDivergenceIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means Java created this peer first, so the constructor
			// returns without making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Attaching the handle has to come before FinishCreateInstance, which runs the Java
			// constructor against this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe int ShortPeriod {
			[Register ("setShortPeriod", "(I)V", "")]
			set {
				const string __id = "setShortPeriod.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The period goes across as a raw int under the (I)V signature. This wrapper does
				// no range check, so any check is up to the Java setter.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe int LongPeriod {
			[Register ("setLongPeriod", "(I)V", "")]
			set {
				const string __id = "setLongPeriod.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe int SignalSmoothingPeriod {
			[Register ("setSignalSmoothingPeriod", "(I)V", "")]
			set {
				const string __id = "setSignalSmoothingPeriod.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe MovingAverageConvergenceDivergenceIndicatorStyle Style {
			[Register ("setStyle", "(Lcom/devexpress/braroria/MovingAverageConvergenceDivergenceIndicatorStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/MovingAverageConvergenceDivergenceIndicatorStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The style type is the one declared in the next file; a null value is sent as
					// a Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Stops the style wrapper from being collected while Java is still using its
					// reference during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe ValueLevel ValueLevel {
			[Register ("setValueLevel", "(Lcom/devexpress/braroria/ValueLevel;)V", "")]
			set {
				const string __id = "setValueLevel.(Lcom/devexpress/braroria/ValueLevel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null ValueLevel is passed as a Java null, the same way as the style.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
