/*
 * Binds a Java listener that pairs boolean queries (CanDrop, CanLoadMore, CanPullToRefresh,
 * CanStartDrag) with void notifications (Drop, ItemTap, LoadMore, PullToRefresh). Every argument
 * and result crosses as a primitive int or boolean, so none of them can be null. Each member is
 * tied to Java by its descriptor, not by its managed name.
 */
using Android.Runtime;

namespace Com.Devexpress.Bravivia {
	[Register ("com/devexpress/bravivia/ListViewListener", "", "Com.Devexpress.Bravivia.IListViewListenerInvoker")]
	public interface IListViewListener : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		/// <summary>
		/// Takes two ints and returns a boolean. Their order must match the Java method, because
		/// JNI binds by descriptor, not by the names p0 and p1.
		/// </summary>
		[Register ("canDrop", "(II)Z", "GetCanDrop_IIHandler:Com.Devexpress.Bravivia.IListViewListenerInvoker, DevExpress.Xamarin.Android.CollectionView")]
		bool CanDrop (int p0, int p1);

		[Register ("canLoadMore", "()Z", "GetCanLoadMoreHandler:Com.Devexpress.Bravivia.IListViewListenerInvoker, DevExpress.Xamarin.Android.CollectionView")]
		bool CanLoadMore ();

		[Register ("canPullToRefresh", "()Z", "GetCanPullToRefreshHandler:Com.Devexpress.Bravivia.IListViewListenerInvoker, DevExpress.Xamarin.Android.CollectionView")]
		bool CanPullToRefresh ();

		[Register ("canStartDrag", "(I)Z", "GetCanStartDrag_IHandler:Com.Devexpress.Bravivia.IListViewListenerInvoker, DevExpress.Xamarin.Android.CollectionView")]
		bool CanStartDrag (int p0);

		/// <summary>
		/// Takes the same two ints as CanDrop but returns nothing.
		/// </summary>
		[Register ("drop", "(II)V", "GetDrop_IIHandler:Com.Devexpress.Bravivia.IListViewListenerInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void Drop (int p0, int p1);

		[Register ("itemTap", "(I)V", "GetItemTap_IHandler:Com.Devexpress.Bravivia.IListViewListenerInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void ItemTap (int p0);

		[Register ("loadMore", "()V", "GetLoadMoreHandler:Com.Devexpress.Bravivia.IListViewListenerInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void LoadMore ();

		[Register ("pullToRefresh", "()V", "GetPullToRefreshHandler:Com.Devexpress.Bravivia.IListViewListenerInvoker, DevExpress.Xamarin.Android.CollectionView")]
		void PullToRefresh ();
	}
}
