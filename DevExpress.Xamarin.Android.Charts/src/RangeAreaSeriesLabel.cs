/*
 * Wraps a Java range-area series label so managed code can create one and set its high and low
 * value angles, its label kind and its style. Construction and every setter go through the static
 * _members table bound to the Java class. Each setter calls the matching Java setter at once and
 * stores nothing on the managed side. There are no getters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/RangeAreaSeriesLabel", DoNotGenerateAcw=true)]
	public class RangeAreaSeriesLabel : SeriesLabel {
		/// <summary>
		/// Binds this managed type to its Java class by name; the constructor, the setters and the
		/// class lookups below all resolve through it, so the name must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/RangeAreaSeriesLabel", typeof (RangeAreaSeriesLabel));
		/// <summary>
		/// Hides the base class_ref so this type reports its own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes inherited code resolve members against this Java
		/// class rather than the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this binding's Java class and managed
		/// type, for comparison with an instance's actual type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the JNI reference.
		/// </summary>
		protected RangeAreaSeriesLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe RangeAreaSeriesLabel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so Handle is normally still zero here. If the
			// Java side created this object first, the handle is already set, and returning avoids
			// building a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance allocates the Java object for the runtime type, and SetHandle
			// takes over its local reference. FinishCreateInstance then runs the no-argument Java
			// constructor on this, and it needs the handle to be set first.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe float HighValueAngle {
			[Register ("setHighValueAngle", "(F)V", "")]
			set {
				const string __id = "setHighValueAngle.(F)V";
				// A single stack slot carries the float to setHighValueAngle; LowValueAngle below
				// takes the same path.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe RangeSeriesLabelKind Kind {
			[Register ("setKind", "(Lcom/devexpress/braroria/RangeSeriesLabelKind;)V", "")]
			set {
				const string __id = "setKind.(Lcom/devexpress/braroria/RangeSeriesLabelKind;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null kind reaches Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until the Java call returns, so its handle
					// cannot be released while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe float LowValueAngle {
			[Register ("setLowValueAngle", "(F)V", "")]
			set {
				const string __id = "setLowValueAngle.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe SeriesLabelStyle Style {
			[Register ("setStyle", "(Lcom/devexpress/braroria/SeriesLabelStyle;)V", "")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/SeriesLabelStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Style follows the same path as Kind: null becomes a Java null, and KeepAlive
					// holds the wrapper until the call ends.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
