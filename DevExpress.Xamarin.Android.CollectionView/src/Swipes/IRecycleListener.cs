/*
 * Binds a Java listener with one void callback that receives a LayoutElement from the layouts
 * namespace. The callback is matched to Java by its object-typed descriptor.
 */
using Android.Runtime;

namespace Com.Devexpress.Bravivia.Swipes {
	[Register ("com/devexpress/bravivia/swipes/RecycleListener", "", "Com.Devexpress.Bravivia.Swipes.IRecycleListenerInvoker")]
	public interface IRecycleListener : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		[Register ("recycleItem", "(Lcom/devexpress/bravivia/layouts/LayoutElement;)V", "GetRecycleItem_Lcom_devexpress_bravivia_layouts_LayoutElement_Handler:Com.Devexpress.Bravivia.Swipes.IRecycleListenerInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void RecycleItem (Com.Devexpress.Bravivia.Layouts.LayoutElement item);
	}
}
