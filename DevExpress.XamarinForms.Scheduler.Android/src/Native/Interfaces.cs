// Binding of the native scheduler's view loading protocol: view loaders and the view provider containers they fill.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using DevExpress.XamarinAndroid.Scheduler.Visual;

namespace DevExpress.XamarinAndroid.Scheduler {
	/// <summary>
	/// The native side passes a container and a logical index to RequestNewView; the Java signature
	/// ties the argument order to (container, int).
	/// </summary>
	[Register ("com/devexpress/xamarinandroid/scheduler/IViewLoader", "", "")]
	public interface IViewLoader : IJavaObject, IJavaPeerable {
		[Register ("requestNewView", "(Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;I)V", "")]
		void RequestNewView (IViewProviderContainer viewProviderContainer, int logicalIndex);
	}

	/// <summary>
	/// The third Register argument names IViewProviderContainerInvoker, the type used to wrap Java
	/// objects returned as this interface.
	/// </summary>
	[Register ("com/devexpress/xamarinandroid/scheduler/IViewProviderContainer", "", "DevExpress.XamarinAndroid.Scheduler.IViewProviderContainerInvoker")]
	public interface IViewProviderContainer : IJavaObject, IJavaPeerable {
		ManagedLayoutViewGroup OwnerPanel {
			[Register ("getOwnerPanel", "()Lcom/devexpress/xamarinandroid/scheduler/visual/ManagedLayoutViewGroup;", "")] get;
		}
		[Register ("createNewView", "(ILandroid/content/Context;)Landroid/view/View;", "")]
		View CreateNewView (int logicalIndex, Context context);
	}

	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/IViewProviderContainer", DoNotGenerateAcw=true)]
	internal class IViewProviderContainerInvoker : global::Java.Lang.Object, IViewProviderContainer {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/IViewProviderContainer", typeof (IViewProviderContainerInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		public IViewProviderContainerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		public unsafe ManagedLayoutViewGroup OwnerPanel {
			get {
				// The returned panel's local reference is handed to the managed wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOwnerPanel.()Lcom/devexpress/xamarinandroid/scheduler/visual/ManagedLayoutViewGroup;", this, null);
				return global::Java.Lang.Object.GetObject<ManagedLayoutViewGroup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		public unsafe View CreateNewView (int logicalIndex, Context context)
		{
			// Arguments go in a stack-allocated JNI array whose order must match the signature
			// (ILandroid/content/Context;): the int first, then the context.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (logicalIndex);
			// A null context is passed as a zero handle, which Java receives as null.
			__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createNewView.(ILandroid/content/Context;)Landroid/view/View;", this, __args);
			return global::Java.Lang.Object.GetObject<View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/FrameTimeViewLoader", DoNotGenerateAcw=true)]
	public class FrameTimeViewLoader : global::Java.Lang.Object, IViewLoader {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/FrameTimeViewLoader", typeof (FrameTimeViewLoader));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		protected FrameTimeViewLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[Register ("requestNewView", "(Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;I)V", "")]
		public unsafe void RequestNewView (IViewProviderContainer viewProviderContainer, int logicalIndex)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null container becomes a zero handle; the index follows as the second JNI
			// argument.
			__args [0] = new JniArgumentValue ((viewProviderContainer == null) ? IntPtr.Zero : viewProviderContainer.Handle);
			__args [1] = new JniArgumentValue (logicalIndex);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("requestNewView.(Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;I)V", this, __args);
		}
		[Register ("recycle", "()V", "")]
		public unsafe void Recycle ()
		{
			// No arguments, so no argument array is built.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("recycle.()V", this, null);
		}
	}
}
