/*
 * Wraps a Java X axis whose values are strings. Constant lines and strips can be added to it or
 * removed from it, and its range can be replaced. Each method passes one wrapped object's handle
 * to the Java method with the same name, and null becomes Java null. The Java object holds the
 * lines and strips that are added; this wrapper keeps no list of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/QualitativeAxisX", DoNotGenerateAcw=true)]
	public class QualitativeAxisX : AxisX {
		/// <summary>
		/// Static, so every instance shares one lookup table for this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/QualitativeAxisX", typeof (QualitativeAxisX));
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
		/// Wraps a Java axis the runtime already holds, without creating a new one.
		/// </summary>
		protected QualitativeAxisX (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The base call passes a zero handle, so the base creates no Java object and the steps
		/// below are the only place one is made.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe QualitativeAxisX () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("addConstantLine", "(Lcom/devexpress/braroria/QualitativeConstantLine;)V", "")]
		public virtual unsafe void AddConstantLine (QualitativeConstantLine constantLine)
		{
			// The key joins the method name and its JNI signature; it must match the Java method
			// exactly, or the lookup fails.
			const string __id = "addConstantLine.(Lcom/devexpress/braroria/QualitativeConstantLine;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((constantLine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) constantLine).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so the line's wrapper stays alive for the
				// whole call.
				global::System.GC.KeepAlive (constantLine);
			}
		}

		[Register ("addStrip", "(Lcom/devexpress/braroria/QualitativeStrip;)V", "")]
		public virtual unsafe void AddStrip (QualitativeStrip strip)
		{
			const string __id = "addStrip.(Lcom/devexpress/braroria/QualitativeStrip;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the strip's handle to the Java addStrip method, or Java null for a null
				// strip.
				__args [0] = new JniArgumentValue ((strip == null) ? IntPtr.Zero : ((global::Java.Lang.Object) strip).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (strip);
			}
		}

		/// <summary>
		/// Replaces the axis range with the given Java range object; the setter shares the pattern
		/// of the add and remove methods.
		/// </summary>
		public virtual unsafe QualitativeRange Range {
			[Register ("setRange", "(Lcom/devexpress/braroria/QualitativeRange;)V", "")]
			set {
				const string __id = "setRange.(Lcom/devexpress/braroria/QualitativeRange;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		[Register ("removeConstantLine", "(Lcom/devexpress/braroria/QualitativeConstantLine;)V", "")]
		public virtual unsafe void RemoveConstantLine (QualitativeConstantLine constantLine)
		{
			const string __id = "removeConstantLine.(Lcom/devexpress/braroria/QualitativeConstantLine;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Removal passes the handle of the wrapper it is given, so the Java method
				// receives that wrapper's Java object.
				__args [0] = new JniArgumentValue ((constantLine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) constantLine).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (constantLine);
			}
		}

		[Register ("removeStrip", "(Lcom/devexpress/braroria/QualitativeStrip;)V", "")]
		public virtual unsafe void RemoveStrip (QualitativeStrip strip)
		{
			const string __id = "removeStrip.(Lcom/devexpress/braroria/QualitativeStrip;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((strip == null) ? IntPtr.Zero : ((global::Java.Lang.Object) strip).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (strip);
			}
		}
	}
}
