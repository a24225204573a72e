/*
 * Wraps a Java axis-style object that can be created from C# and exposes write-only settings for
 * colors, thicknesses, tick lengths, visibility flags and dash patterns. Colors, sizes and flags
 * travel as boxed Java Integer, Float and Boolean objects, so null is a valid argument and reaches
 * Java as null. Each of those setters sends the raw handle and keeps the wrapper alive until the
 * call returns. The dash setters instead copy a managed float array into a new Java array, call
 * the Java setter, copy the array back and release the local reference. Nothing is cached on the
 * managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisStyle", DoNotGenerateAcw=true)]
	public class AxisStyle : StyleBase {
		/// <summary>
		/// Every member id below, such as setLineColor.(Ljava/lang/Integer;)V, is resolved against
		/// this table by name plus JNI signature, so the signature text must match the Java method
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisStyle", typeof (AxisStyle));
		/// <summary>
		/// Hides the base class_ref with this class's own Java class handle.
		/// </summary>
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

		protected AxisStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe AxisStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so a nonzero handle here means the object is already
			// bound and no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() rather than typeof(AxisStyle) lets a managed subclass get a Java
			// instance of its own peer class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// With TransferLocalRef the wrapper takes over the local reference returned by the
			// start call.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Must follow SetHandle, because the Java constructor call is made on this object's
			// handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Write-only: only the Java setter is bound, so the current value cannot be read back
		/// through this wrapper. Integer rather than int lets callers pass null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer InterlacedColor {
			[Register ("setInterlacedColor", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setInterlacedColor.(Ljava/lang/Integer;)V";
				// The try/finally makes KeepAlive run after the Java call whether it returns or
				// throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Example: a Java.Lang.Integer holding 5 is sent as that object's handle, not
					// as the number 5; null is sent as IntPtr.Zero.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Virtual invoke, so a Java subclass override of setInterlacedColor runs.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the handle crossed into Java. KeepAlive stops the wrapper from being
					// collected, and its Java reference freed, before the call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same boxed-Integer path as InterlacedColor, sent to setLineColor.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer LineColor {
			[Register ("setLineColor", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setLineColor.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same boxed-Integer path, sent to setMajorGridlinesColor.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer MajorGridlinesColor {
			[Register ("setMajorGridlinesColor", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setMajorGridlinesColor.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same boxed-Integer path, sent to setMinorGridlinesColor.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer MinorGridlinesColor {
			[Register ("setMinorGridlinesColor", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setMinorGridlinesColor.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Float rather than float, so null can be passed. A Java.Lang.Float of 1.5 reaches
		/// setLineThickness as that object's handle.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float LineThickness {
			[Register ("setLineThickness", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setLineThickness.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same boxed-Float path, sent to setMajorGridlinesThickness.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float MajorGridlinesThickness {
			[Register ("setMajorGridlinesThickness", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setMajorGridlinesThickness.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same boxed-Float path, sent to setMinorGridlinesThickness.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float MinorGridlinesThickness {
			[Register ("setMinorGridlinesThickness", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setMinorGridlinesThickness.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same boxed-Float path, sent to setMajorTickmarksLength.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float MajorTickmarksLength {
			[Register ("setMajorTickmarksLength", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setMajorTickmarksLength.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same boxed-Float path, sent to setMajorTickmarksThickness.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float MajorTickmarksThickness {
			[Register ("setMajorTickmarksThickness", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setMajorTickmarksThickness.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same boxed-Float path, sent to setMinorTickmarksLength.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float MinorTickmarksLength {
			[Register ("setMinorTickmarksLength", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setMinorTickmarksLength.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same boxed-Float path, sent to setMinorTickmarksThickness.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float MinorTickmarksThickness {
			[Register ("setMinorTickmarksThickness", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setMinorTickmarksThickness.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Takes a boxed Boolean, so there are three possible inputs: Boolean.True, Boolean.False,
		/// or null, which reaches Java as null.
		/// </summary>
		[Register ("setInterlacedVisible", "(Ljava/lang/Boolean;)V", "")]
		public virtual unsafe void SetInterlacedVisible (global::Java.Lang.Boolean visible)
		{
			const string __id = "setInterlacedVisible.(Ljava/lang/Boolean;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((visible == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visible).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (visible);
			}
		}

		/// <summary>
		/// Same boxed-Boolean path, sent to setLineVisible.
		/// </summary>
		[Register ("setLineVisible", "(Ljava/lang/Boolean;)V", "")]
		public virtual unsafe void SetLineVisible (global::Java.Lang.Boolean visible)
		{
			const string __id = "setLineVisible.(Ljava/lang/Boolean;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((visible == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visible).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (visible);
			}
		}

		/// <summary>
		/// Same boxed-Boolean path, sent to setMajorGridlinesVisible.
		/// </summary>
		[Register ("setMajorGridlinesVisible", "(Ljava/lang/Boolean;)V", "")]
		public virtual unsafe void SetMajorGridlinesVisible (global::Java.Lang.Boolean visible)
		{
			const string __id = "setMajorGridlinesVisible.(Ljava/lang/Boolean;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((visible == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visible).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (visible);
			}
		}

		/// <summary>
		/// Same boxed-Boolean path, sent to setMajorTickmarksVisible.
		/// </summary>
		[Register ("setMajorTickmarksVisible", "(Ljava/lang/Boolean;)V", "")]
		public virtual unsafe void SetMajorTickmarksVisible (global::Java.Lang.Boolean visible)
		{
			const string __id = "setMajorTickmarksVisible.(Ljava/lang/Boolean;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((visible == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visible).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (visible);
			}
		}

		/// <summary>
		/// Same boxed-Boolean path, sent to setMinorGridlinesVisible.
		/// </summary>
		[Register ("setMinorGridlinesVisible", "(Ljava/lang/Boolean;)V", "")]
		public virtual unsafe void SetMinorGridlinesVisible (global::Java.Lang.Boolean visible)
		{
			const string __id = "setMinorGridlinesVisible.(Ljava/lang/Boolean;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((visible == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visible).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (visible);
			}
		}

		/// <summary>
		/// Same boxed-Boolean path, sent to setMinorTickmarksVisible.
		/// </summary>
		[Register ("setMinorTickmarksVisible", "(Ljava/lang/Boolean;)V", "")]
		public virtual unsafe void SetMinorTickmarksVisible (global::Java.Lang.Boolean visible)
		{
			const string __id = "setMinorTickmarksVisible.(Ljava/lang/Boolean;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((visible == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visible).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (visible);
			}
		}

		/// <summary>
		/// A managed array cannot be passed by handle the way the boxed setters pass their values,
		/// so its contents are copied across JNI in both directions.
		/// </summary>
		[Register ("setMajorGridlineDashes", "([F)V", "")]
		public virtual unsafe void SetMajorGridlineDashes (float[] dashes)
		{
			const string __id = "setMajorGridlineDashes.([F)V";
			// NewArray builds a Java float[] holding a copy of dashes. For {4f, 2f}, Java receives
			// a new float[2] containing 4.0 and 2.0.
			IntPtr native_dashes = JNIEnv.NewArray (dashes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dashes);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Skipped for null dashes, since there is no managed array to copy into.
				if (dashes != null) {
					// Copies the Java array's elements back into dashes, so any change Java made
					// to the array shows up in the caller's array.
					JNIEnv.CopyArray (native_dashes, dashes);
					// Releases the local reference now rather than leaving it until the JNI frame
					// ends.
					JNIEnv.DeleteLocalRef (native_dashes);
				}
				global::System.GC.KeepAlive (dashes);
			}
		}

		/// <summary>
		/// Same copy-in, copy-back path as SetMajorGridlineDashes, sent to setMajorTickmarkDashes.
		/// </summary>
		[Register ("setMajorTickmarkDashes", "([F)V", "")]
		public virtual unsafe void SetMajorTickmarkDashes (float[] dashes)
		{
			const string __id = "setMajorTickmarkDashes.([F)V";
			IntPtr native_dashes = JNIEnv.NewArray (dashes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dashes);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (dashes != null) {
					JNIEnv.CopyArray (native_dashes, dashes);
					JNIEnv.DeleteLocalRef (native_dashes);
				}
				global::System.GC.KeepAlive (dashes);
			}
		}

		/// <summary>
		/// Same copy-in, copy-back path, sent to setMinorGridlineDashes.
		/// </summary>
		[Register ("setMinorGridlineDashes", "([F)V", "")]
		public virtual unsafe void SetMinorGridlineDashes (float[] dashes)
		{
			const string __id = "setMinorGridlineDashes.([F)V";
			IntPtr native_dashes = JNIEnv.NewArray (dashes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dashes);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (dashes != null) {
					JNIEnv.CopyArray (native_dashes, dashes);
					JNIEnv.DeleteLocalRef (native_dashes);
				}
				global::System.GC.KeepAlive (dashes);
			}
		}

		/// <summary>
		/// Same copy-in, copy-back path, sent to setMinorTickmarkDashes.
		/// </summary>
		[Register ("setMinorTickmarkDashes", "([F)V", "")]
		public virtual unsafe void SetMinorTickmarkDashes (float[] dashes)
		{
			const string __id = "setMinorTickmarkDashes.([F)V";
			IntPtr native_dashes = JNIEnv.NewArray (dashes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dashes);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (dashes != null) {
					JNIEnv.CopyArray (native_dashes, dashes);
					JNIEnv.DeleteLocalRef (native_dashes);
				}
				global::System.GC.KeepAlive (dashes);
			}
		}
	}
}
