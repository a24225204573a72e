/*
 * Controls per-unit label formats held by a Java options object: SetLabelFormat assigns a format
 * string to a DateTimeMeasureUnit, RemoveLabelFormat drops the entry for one unit, RemoveAll
 * clears them, and Enabled switches the feature. The managed side keeps no state and imposes no
 * call order; each method forwards straight to the Java object, so the Java class decides what a
 * missing or repeated unit means.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/LabelFormatAutoReplaceOptions", DoNotGenerateAcw=true)]
	public class LabelFormatAutoReplaceOptions : ChartElement {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LabelFormatAutoReplaceOptions", typeof (LabelFormatAutoReplaceOptions));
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

		protected LabelFormatAutoReplaceOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe LabelFormatAutoReplaceOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so only one is ever created
			// for this peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Write-only switch; the bool crosses as JNI "Z" and, being a value type, needs no
		/// KeepAlive.
		/// </summary>
		public virtual unsafe bool Enabled {
			[Register ("setEnabled", "(Z)V", "")]
			set {
				const string __id = "setEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Takes no arguments, so no argument buffer is allocated and null is passed as the
		/// argument pointer.
		/// </summary>
		[Register ("removeAll", "()V", "")]
		public virtual unsafe void RemoveAll ()
		{
			const string __id = "removeAll.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Register ("removeLabelFormat", "(Lcom/devexpress/braroria/DateTimeMeasureUnit;)V", "")]
		public virtual unsafe void RemoveLabelFormat (DateTimeMeasureUnit measureUnit)
		{
			const string __id = "removeLabelFormat.(Lcom/devexpress/braroria/DateTimeMeasureUnit;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null unit is sent as Java null; otherwise only the enum constant's handle
				// crosses.
				__args [0] = new JniArgumentValue ((measureUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) measureUnit).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (measureUnit);
			}
		}

		[Register ("setLabelFormat", "(Lcom/devexpress/braroria/DateTimeMeasureUnit;Ljava/lang/String;)V", "")]
		public virtual unsafe void SetLabelFormat (DateTimeMeasureUnit measureUnit, string format)
		{
			const string __id = "setLabelFormat.(Lcom/devexpress/braroria/DateTimeMeasureUnit;Ljava/lang/String;)V";
			// NewString creates a Java string local reference before the try, and the finally
			// deletes it even if the Java call throws; otherwise repeated calls would leave local
			// references piling up in the current JNI frame.
			IntPtr native_format = JNIEnv.NewString (format);
			try {
				// Two argument slots, in the order of the Java signature: unit first, then the
				// format string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((measureUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) measureUnit).Handle);
				__args [1] = new JniArgumentValue (native_format);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the managed unit wrapper needs KeepAlive; the format has already been
				// copied into a separate Java string.
				global::System.GC.KeepAlive (measureUnit);
				JNIEnv.DeleteLocalRef (native_format);
			}
		}
	}
}
