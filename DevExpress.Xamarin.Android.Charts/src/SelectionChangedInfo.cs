/*
 * A read-only view of a Java selection-change record: the action taken, plus the point info that
 * was selected and the point info that was deselected. There is no public constructor, so
 * instances come from Java. Each getter calls the Java getter again on every read and wraps the
 * returned object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/SelectionChangedInfo", DoNotGenerateAcw=true)]
	public class SelectionChangedInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SelectionChangedInfo", typeof (SelectionChangedInfo));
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
		/// The only constructor wraps an existing Java object, which is why managed code cannot
		/// create this type itself.
		/// </summary>
		protected SelectionChangedInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe SelectionAction Action {
			[Register ("getAction", "()Lcom/devexpress/braroria/SelectionAction;", "")]
			get {
				const string __id = "getAction.()Lcom/devexpress/braroria/SelectionAction;";
				// The Java call returns a local reference, which GetObject below takes ownership
				// of and releases.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<SelectionAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe SeriesPointInfo SelectedInfo {
			[Register ("getSelectedInfo", "()Lcom/devexpress/braroria/SeriesPointInfo;", "")]
			get {
				const string __id = "getSelectedInfo.()Lcom/devexpress/braroria/SeriesPointInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A Java null comes back as a zero handle, and GetObject then returns null, so
				// callers should allow for null here.
				return global::Java.Lang.Object.GetObject<SeriesPointInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe SeriesPointInfo DeselectedInfo {
			[Register ("getDeselectedInfo", "()Lcom/devexpress/braroria/SeriesPointInfo;", "")]
			get {
				const string __id = "getDeselectedInfo.()Lcom/devexpress/braroria/SeriesPointInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<SeriesPointInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
