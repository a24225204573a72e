/*
 * Binds a Java listener with one callback that takes a View and an int and returns nothing. Java
 * calls reach implementers through the invoker named in the attribute.
 */
using Android.Runtime;

namespace Com.Devexpress.Bravivia.Core {
	[Register ("com/devexpress/bravivia/core/ItemsViewAdapterListener", "", "Com.Devexpress.Bravivia.Core.IItemsViewAdapterListenerInvoker")]
	public interface IItemsViewAdapterListener : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		[Register ("viewDidUpdate", "(Landroid/view/View;I)V", "GetViewDidUpdate_Landroid_view_View_IHandler:Com.Devexpress.Bravivia.Core.IItemsViewAdapterListenerInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void ViewDidUpdate (Android.Views.View p0, int p1);
	}
}
