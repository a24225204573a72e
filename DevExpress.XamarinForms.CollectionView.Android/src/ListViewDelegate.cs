/*
 * Receives the native list's drag-and-drop, tap, pull-to-refresh and load-more callbacks and
 * forwards each one unchanged to the DXCollectionView it was created with. The Can... queries
 * return the element's answer, so the native list can decide whether to start each gesture.
 */
using System;
using Com.Devexpress.Bravivia;
using Java.Lang;

namespace DevExpress.XamarinForms.CollectionView.Android {
    public class ListViewDelegate : Java.Lang.Object, IListViewListener {
        DXCollectionView listView;
        public ListViewDelegate(DXCollectionView listView) {
            this.listView = listView;
        }

        bool IListViewListener.CanStartDrag(int sourceIndex) {
            return listView.CanDragItem(sourceIndex);
        }

        bool IListViewListener.CanDrop(int sourceIndex, int targetIndex) {
            return listView.CanDropItem(sourceIndex, targetIndex);
        }

        void IListViewListener.Drop(int sourceIndex, int targetIndex) {
            listView.Drop(sourceIndex, targetIndex);
        }

        void IListViewListener.ItemTap(int visibleIndex) {
            listView.ItemTap(visibleIndex);
        }

        bool IListViewListener.CanPullToRefresh() {
            return listView.CanPullToRefreshExecute();
        }

        void IListViewListener.PullToRefresh() {
            listView.StartPullToRefresh();
        }

        bool IListViewListener.CanLoadMore() {
            return listView.CanLoadMoreExecute();
        }

        void IListViewListener.LoadMore() {
            listView.StartLoadMore();
        }

        /// <summary>
        /// Releases the element reference when the Java peer is disposed. After this point,
        /// callbacks have no element to forward to.
        /// </summary>
        protected override void Dispose(bool disposing) {
            listView = null;
            base.Dispose(disposing);
        }
    }
}
