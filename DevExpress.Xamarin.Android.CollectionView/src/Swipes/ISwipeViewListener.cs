/*
 * Binds a Java listener with one void callback that takes two ints and then a DXSwipeGroup, in the
 * order fixed by the JNI descriptor in the attribute.
 */
using Android.Runtime;

namespace Com.Devexpress.Bravivia.Swipes {
	[Register ("com/devexpress/bravivia/swipes/SwipeViewListener", "", "Com.Devexpress.Bravivia.Swipes.ISwipeViewListenerInvoker")]
	public interface ISwipeViewListener : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		[Register ("swipeItemTap", "(IILcom/devexpress/bravivia/swipes/DXSwipeGroup;)V", "GetSwipeItemTap_IILcom_devexpress_bravivia_swipes_DXSwipeGroup_Handler:Com.Devexpress.Bravivia.Swipes.ISwipeViewListenerInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void SwipeItemTap (int p0, int p1, DXSwipeGroup p2);
	}
}
