/*
 * Exposes a chart legend as the managed peer of a Java object, with write-only properties that
 * forward each assignment to the matching Java setter through JNI. Construction either wraps an
 * existing Java reference or creates a new Java instance. The setters accept the position,
 * orientation and style wrappers defined alongside it. All calls go through the per-class _members
 * table, which looks up method IDs by name and signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/Legend", DoNotGenerateAcw=true)]
	public class Legend : ChartElement {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/Legend", typeof (Legend));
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
		/// The runtime uses this constructor to wrap a Java Legend that already exists; transfer
		/// says whether the wrapper takes over the given reference.
		/// </summary>
		protected Legend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Legend () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created this object and is activating its
			// managed peer, so no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() lets a managed subclass get an instance of its own Java class
			// rather than of Legend.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The reference is attached to this peer before FinishCreateInstance runs, so the
			// managed object is bound to its Java object by the time construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe LegendHorizontalPosition HorizontalPosition {
			[Register ("setHorizontalPosition", "(Lcom/devexpress/braroria/LegendHorizontalPosition;)V", "")]
			set {
				const string __id = "setHorizontalPosition.(Lcom/devexpress/braroria/LegendHorizontalPosition;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a Java null; otherwise the wrapper's JNI handle is
					// passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the JNI call returns, so its Java reference
					// cannot be released by finalization in the middle of the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe LegendOrientation Orientation {
			[Register ("setOrientation", "(Lcom/devexpress/braroria/LegendOrientation;)V", "")]
			set {
				const string __id = "setOrientation.(Lcom/devexpress/braroria/LegendOrientation;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe LegendStyle Style {
			[Register ("setStyle", "(Lcom/devexpress/braroria/LegendStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/LegendStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe LegendVerticalPosition VerticalPosition {
			[Register ("setVerticalPosition", "(Lcom/devexpress/braroria/LegendVerticalPosition;)V", "")]
			set {
				const string __id = "setVerticalPosition.(Lcom/devexpress/braroria/LegendVerticalPosition;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe bool Visible {
			[Register ("setVisible", "(Z)V", "")]
			set {
				// A bool is copied straight into the argument slot, so this setter needs no
				// try/finally or KeepAlive.
				const string __id = "setVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
