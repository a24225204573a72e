/*
 * Handles a tap on a swipe action button reported by the native list. It resolves the tapped row's
 * item handle and data, and finds the row's SwipeContainer through the ViewProvider. It then picks
 * the start or end swipe item by position and calls its Tap with that handle and data.
 */
using System;
using Com.Devexpress.Bravivia;
using Com.Devexpress.Bravivia.Swipes;
using Java.Lang;

namespace DevExpress.XamarinForms.CollectionView.Android {
    public class SwipeViewDelegate : Java.Lang.Object, ISwipeViewListener {
        ViewProvider viewProvider;
        DXCollectionView listView;

        public SwipeViewDelegate(DXCollectionView listView, ViewProvider viewProvider) {
            this.viewProvider = viewProvider;
            this.listView = listView;
        }

        public void SwipeItemTap(int containerIndex, int itemIndex, Com.Devexpress.Bravivia.Swipes.DXSwipeGroup swipeGroup) {
            var itemHandle = listView.GetItemHandleByVisibleIndex(containerIndex);
            var container = viewProvider.GetSwipeContainer(containerIndex);
            // Null when the row is not in the provider's visible cache or its root is not a
            // SwipeContainer; the tap is then ignored.
            if (container == null) {
                return;
            }
            var info = listView.GetItem(itemHandle);
            var item = swipeGroup == Com.Devexpress.Bravivia.Swipes.DXSwipeGroup.Start ? container.StartSwipeItems[itemIndex] : container.EndSwipeItems[itemIndex];
            
            if(item != null) {
                item.Tap(itemHandle, info);
            }
        }

        protected override void Dispose(bool disposing) {
            viewProvider = null;
            listView = null;
            base.Dispose(disposing);
        }
    }
}
