/*
 * Binds a Java options provider with one read-only boolean mapped to the isHorizontalListView
 * getter. Implementers supply a primitive value that cannot be null.
 */
using Android.Runtime;

namespace Com.Devexpress.Bravivia.Swipes {
	[Register ("com/devexpress/bravivia/swipes/DXSwipeOptionsProvider", "", "Com.Devexpress.Bravivia.Swipes.IDXSwipeOptionsProviderInvoker")]
	public interface IDXSwipeOptionsProvider : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		bool IsHorizontalListView {
			[Register ("isHorizontalListView", "()Z", "GetIsHorizontalListViewHandler:Com.Devexpress.Bravivia.Swipes.IDXSwipeOptionsProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
			get;
		}
	}
}
