/*
 * Binds a DXCollectionView to its native BraviViaNative list on Android. When the base controller
 * creates the native list, Initialize copies the layout, indicator, refresh and scroll settings
 * across and installs one ViewProvider as both the item and the swipe view source. It then
 * registers this controller with the element, and later property changes are pushed one at a time
 * through ElementPropertyChanged. The element drives the native list back through the
 * INativeCollectionView members. SetDelegates, which the renderer calls after attaching the native
 * control, routes native callbacks to the element.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Com.Devexpress.Bravivia;
using Com.Devexpress.Bravivia.Core;
using Com.Devexpress.Bravivia.Swipes;
using DevExpress.XamarinForms.CollectionView.Internal;
using Java.Lang;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using IRunnable = Java.Lang.IRunnable;
using Math = System.Math;

namespace DevExpress.XamarinForms.CollectionView.Android {
    /// <summary>
    /// Drives a BraviViaNative from a DXCollectionView, and is handed to the element as its
    /// INativeCollectionView.
    /// </summary>
    class ListViewController : ElementController<DXCollectionView, BraviViaNative>, INativeCollectionView {
        readonly Context context;
        ViewProvider viewProvider;

        public ListViewController(Context context) {
            this.context = context;
        }

        protected override BraviViaNative CreateNativeElement() {
            return new BraviViaNative(context);
        }

        protected override void Initialize() {
            base.Initialize();
            // Sizes and spacings are device-independent values converted to whole pixels by
            // display density; for example, an ItemSize of 50 becomes 100 px at density 2.
            NativeElement.Orientation = Element.Orientation.ToNative();
            NativeElement.MinItemSize = Element.MinItemSize.ToNative(context);
            NativeElement.ItemSize = Element.ItemSize.ToNative(context);
            NativeElement.ItemSpacing = Element.ItemSpacing.ToNative(context);
            // Group items take their spacing from ItemSpacing as well, so ElementPropertyChanged
            // updates both values together.
            NativeElement.GroupItemSpacing = Element.ItemSpacing.ToNative(context);
            NativeElement.MinGroupItemSize = Element.MinGroupHeaderSize.ToNative(context);
            NativeElement.GroupItemSize = Element.GroupHeaderSize.ToNative(context);
            NativeElement.IndicatorColor = Element.IndicatorColor.ToNative();
            NativeElement.PullToRefreshEnabled = Element.IsPullToRefreshEnabled;
            NativeElement.LoadMoreEnabled = Element.IsLoadMoreEnabled;
            NativeElement.Refreshing = Element.IsRefreshing;
            NativeElement.AllowCascadeUpdate = Element.AllowCascadeUpdate;
            NativeElement.ScrollBarVisible = Element.IsScrollBarVisible;
            // The provider reads items through the element's DataAdapter. The field is kept so
            // SetDelegates can hand the same instance to the swipe listener.
            viewProvider = new ViewProvider(context, Element, Element.DataAdapter);
            NativeElement.ItemsViewProvider = viewProvider;
            NativeElement.SwipeItemsViewProvider = viewProvider;
            // Done last, after the native list is configured, so the element has a native view to
            // call into.
            Element.SetNativeView(this);
        }

        /// <summary>
        /// Only reached after Initialize, because the base subscribes after creating the native
        /// element. Property names not listed are ignored.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case nameof(Element.AllowCascadeUpdate):
                    NativeElement.AllowCascadeUpdate = Element.AllowCascadeUpdate;
                    break;
                case nameof(Element.Orientation):
                    NativeElement.Orientation = Element.Orientation.ToNative();
                    break;
                case nameof(Element.MinItemSize):
                    NativeElement.MinItemSize = Element.MinItemSize.ToNative(context);
                    break;
                case nameof(Element.ItemSize):
                    NativeElement.ItemSize = Element.ItemSize.ToNative(context);
                    break;
                case nameof(Element.ItemSpacing):
                    NativeElement.ItemSpacing = Element.ItemSpacing.ToNative(context);
                    NativeElement.GroupItemSpacing = Element.ItemSpacing.ToNative(context);
                    break;
                case nameof(Element.MinGroupHeaderSize):
                    NativeElement.MinGroupItemSize = Element.MinGroupHeaderSize.ToNative(context);
                    break;
                case nameof(Element.GroupHeaderSize):
                    NativeElement.GroupItemSize = Element.GroupHeaderSize.ToNative(context);
                    break;
                case nameof(Element.IndicatorColor):
                    NativeElement.IndicatorColor = Element.IndicatorColor.ToNative();
                    break;
                case nameof(Element.IsPullToRefreshEnabled):
                    NativeElement.PullToRefreshEnabled = Element.IsPullToRefreshEnabled;
                    break;
                case nameof(Element.IsLoadMoreEnabled):
                    NativeElement.LoadMoreEnabled = Element.IsLoadMoreEnabled;
                    break;
                case nameof(Element.IsRefreshing):
                    NativeElement.Refreshing = Element.IsRefreshing;
                    break;
                case nameof(Element.IsScrollBarVisible):
                    NativeElement.ScrollBarVisible = Element.IsScrollBarVisible;
                    break;
                case nameof(Element.SelectedIndexes):
                    // Selection is not copied as a property; refreshing the items is how the
                    // native list reflects it.
                    NativeElement.UpdateItems();
                    break;
            }
        }

        void INativeCollectionView.UpdateItems() {
            NativeElement.UpdateItems();
        }

        void INativeCollectionView.Rebuild() {
            NativeElement.Rebuild();
        }

        void INativeCollectionView.ScrollTo(int index) {
            NativeElement.ScrollToItem(index);
        }

        void INativeCollectionView.MoveItem(int fromVisibleIndex, int toVisibleIndex, Action updateSource, Action completeAction, bool animate)
        {
            // The managed callbacks are wrapped in Java Runnables so the native list can invoke
            // them.
            NativeElement.MoveItem(fromVisibleIndex, toVisibleIndex, new Java.Lang.Runnable(updateSource), new Java.Lang.Runnable(completeAction), animate);
        }

        /// <summary>
        /// Needs NativeElement and viewProvider, both set in Initialize, so it must run after
        /// UpdateElement has created the native list.
        /// </summary>
        internal void SetDelegates() {
            NativeElement.Listener = new ListViewDelegate(Element);
            NativeElement.SwipeViewListener = new SwipeViewDelegate(Element, viewProvider);
        }

        public override void Dispose() {
            base.Dispose();
            // The base has already unsubscribed; clearing the element's native view stops it from
            // calling into this controller. Element is null if no element was ever assigned.
            Element?.SetNativeView(null);
        }
    }
}
