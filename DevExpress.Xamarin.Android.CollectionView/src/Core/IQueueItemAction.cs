/*
 * Binds a Java action that takes a View and an int and returns a primitive boolean, as its
 * (Landroid/view/View;I)Z descriptor states.
 */
using Android.Runtime;

namespace Com.Devexpress.Bravivia.Core {
	[Register ("com/devexpress/bravivia/core/QueueItemAction", "", "Com.Devexpress.Bravivia.Core.IQueueItemActionInvoker")]
	public interface IQueueItemAction : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		[Register ("run", "(Landroid/view/View;I)Z", "GetRun_Landroid_view_View_IHandler:Com.Devexpress.Bravivia.Core.IQueueItemActionInvoker, DevExpress.Xamarin.Android.CollectionView")]
		bool Run (Android.Views.View p0, int p1);
	}
}
