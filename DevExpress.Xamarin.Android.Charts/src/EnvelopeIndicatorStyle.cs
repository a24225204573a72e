/*
 * Wraps a Java style object for envelope indicators and lets managed code set its alpha, its fill,
 * the upper and lower stroke values and their thicknesses. Every setting is a boxed Java Float or
 * Integer rather than a primitive, so each setter passes an object handle, and null is a valid
 * argument that reaches Java as null. The upper and lower members are separate pairs, each set
 * with its own Java call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/EnvelopeIndicatorStyle", DoNotGenerateAcw=true)]
	public class EnvelopeIndicatorStyle : StyleBase {
		/// <summary>
		/// The setters resolve their Java method ids against this class's cache, not the one kept
		/// by StyleBase.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/EnvelopeIndicatorStyle", typeof (EnvelopeIndicatorStyle));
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

		protected EnvelopeIndicatorStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe EnvelopeIndicatorStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public virtual unsafe global::Java.Lang.Float Alpha {
			[Register ("setAlpha", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setAlpha.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Alpha takes a Java.Lang.Float, not a C# float. For example, you pass new
					// Java.Lang.Float(0.5f), and its handle is what crosses JNI.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe global::Java.Lang.Integer Fill {
			[Register ("setFill", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setFill.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Fill is a boxed Java Integer. A null value sends Java null, which is a
					// different argument from Integer 0.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe global::Java.Lang.Integer UpperStroke {
			[Register ("setUpperStroke", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setUpperStroke.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// UpperStroke goes to its own Java setter and does not change LowerStroke on
					// the managed side.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe global::Java.Lang.Integer LowerStroke {
			[Register ("setLowerStroke", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setLowerStroke.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Follows the same pattern as UpperStroke: the handle or Java null is passed,
					// and the wrapper is kept alive through the call.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe global::Java.Lang.Float UpperStrokeThickness {
			[Register ("setUpperStrokeThickness", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setUpperStrokeThickness.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Thickness values are boxed Floats, so a plain float must be wrapped before
					// assignment. The managed side applies no range check.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe global::Java.Lang.Float LowerStrokeThickness {
			[Register ("setLowerStrokeThickness", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setLowerStrokeThickness.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Mirrors UpperStrokeThickness for the lower stroke, through
					// setLowerStrokeThickness.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
