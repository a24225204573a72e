/*
 * Binds a Java action that takes the same View and int as the queue item action but returns
 * nothing, per its (Landroid/view/View;I)V descriptor.
 */
using Android.Runtime;

namespace Com.Devexpress.Bravivia.Core {
	[Register ("com/devexpress/bravivia/core/QueueItemCompleteAction", "", "Com.Devexpress.Bravivia.Core.IQueueItemCompleteActionInvoker")]
	public interface IQueueItemCompleteAction : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		[Register ("run", "(Landroid/view/View;I)V", "GetRun_Landroid_view_View_IHandler:Com.Devexpress.Bravivia.Core.IQueueItemCompleteActionInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void Run (Android.Views.View p0, int p1);
	}
}
