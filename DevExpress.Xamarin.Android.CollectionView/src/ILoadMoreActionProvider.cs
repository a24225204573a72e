/*
 * Binds a Java provider with a count property mapped to getItemsCount, a boolean query, and a
 * matching start call. Both methods take no arguments, and only the query returns a value.
 */
using Android.Runtime;

namespace Com.Devexpress.Bravivia {
	[Register ("com/devexpress/bravivia/LoadMoreActionProvider", "", "Com.Devexpress.Bravivia.ILoadMoreActionProviderInvoker")]
	public interface ILoadMoreActionProvider : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		int ItemsCount {
			[Register ("getItemsCount", "()I", "GetGetItemsCountHandler:Com.Devexpress.Bravivia.ILoadMoreActionProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
			get;
		}

		[Register ("canLoadMore", "()Z", "GetCanLoadMoreHandler:Com.Devexpress.Bravivia.ILoadMoreActionProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		bool CanLoadMore ();

		[Register ("startLoadMore", "()V", "GetStartLoadMoreHandler:Com.Devexpress.Bravivia.ILoadMoreActionProviderInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void StartLoadMore ();
	}
}
