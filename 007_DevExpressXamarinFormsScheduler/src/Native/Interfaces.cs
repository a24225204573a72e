// Binding of the native scheduler's view loading protocol: view loaders and the view provider containers they fill.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using DevExpress.XamarinAndroid.Scheduler.Visual;

namespace DevExpress.XamarinAndroid.Scheduler {
	[Register ("com/devexpress/xamarinandroid/scheduler/IViewLoader", "", "DevExpress.XamarinAndroid.Scheduler.IViewLoaderInvoker")]
	public interface IViewLoader : IJavaObject, IJavaPeerable {
		[Register ("requestNewView", "(Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;I)V", "")]
		void RequestNewView (IViewProviderContainer viewProviderContainer, int logicalIndex);
	}

	[Register ("com/devexpress/xamarinandroid/scheduler/IViewProviderContainer", "", "DevExpress.XamarinAndroid.Scheduler.IViewProviderContainerInvoker")]
	public interface IViewProviderContainer : IJavaObject, IJavaPeerable {
		ManagedLayoutViewGroup OwnerPanel {
			[Register ("getOwnerPanel", "()Lcom/devexpress/xamarinandroid/scheduler/visual/ManagedLayoutViewGroup;", "")] get;
			[Register ("setOwnerPanel", "(Lcom/devexpress/xamarinandroid/scheduler/visual/ManagedLayoutViewGroup;)V", "")] set;
		}
		[Register ("requestView", "(I)Landroid/view/View;", "")]
		View RequestView (int logicalIndex);
		[Register ("bindView", "(Landroid/view/View;)V", "")]
		void BindView (View view);
		[Register ("createNewView", "(ILandroid/content/Context;)Landroid/view/View;", "")]
		View CreateNewView (int logicalIndex, Context context);
		[Register ("getStubColor", "(I)I", "")]
		int GetStubColor (int logicalIndex);
		[Register ("recycleView", "(Landroid/view/View;)V", "")]
		void RecycleView (View view);
		[Register ("recycle", "()V", "")]
		void Recycle ();
	}

	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/IViewLoader", DoNotGenerateAcw=true)]
	internal class IViewLoaderInvoker : global::Java.Lang.Object, IViewLoader {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/IViewLoader", typeof (IViewLoaderInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		public IViewLoaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		public unsafe void RequestNewView (IViewProviderContainer viewProviderContainer, int logicalIndex)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((viewProviderContainer == null) ? IntPtr.Zero : viewProviderContainer.Handle);
			__args [1] = new JniArgumentValue (logicalIndex);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("requestNewView.(Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;I)V", this, __args);
		}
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
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOwnerPanel.()Lcom/devexpress/xamarinandroid/scheduler/visual/ManagedLayoutViewGroup;", this, null);
				return global::Java.Lang.Object.GetObject<ManagedLayoutViewGroup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setOwnerPanel.(Lcom/devexpress/xamarinandroid/scheduler/visual/ManagedLayoutViewGroup;)V", this, __args);
			}
		}
		public unsafe View RequestView (int logicalIndex)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (logicalIndex);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("requestView.(I)Landroid/view/View;", this, __args);
			return global::Java.Lang.Object.GetObject<View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		public unsafe void BindView (View view)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : view.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("bindView.(Landroid/view/View;)V", this, __args);
		}
		public unsafe View CreateNewView (int logicalIndex, Context context)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (logicalIndex);
			__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createNewView.(ILandroid/content/Context;)Landroid/view/View;", this, __args);
			return global::Java.Lang.Object.GetObject<View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		public unsafe int GetStubColor (int logicalIndex)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (logicalIndex);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("getStubColor.(I)I", this, __args);
		}
		public unsafe void RecycleView (View view)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : view.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("recycleView.(Landroid/view/View;)V", this, __args);
		}
		public unsafe void Recycle ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("recycle.()V", this, null);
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
			__args [0] = new JniArgumentValue ((viewProviderContainer == null) ? IntPtr.Zero : viewProviderContainer.Handle);
			__args [1] = new JniArgumentValue (logicalIndex);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("requestNewView.(Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;I)V", this, __args);
		}
		[Register ("recycle", "()V", "")]
		public unsafe void Recycle ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("recycle.()V", this, null);
		}
	}
}
