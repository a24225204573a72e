/*
 * Supplies item and swipe views to the native list. Each item view is a RendererContainer wrapping
 * a Forms view created from the row's data template. Containers released by the list go into a
 * per-template free pool and are handed out again for rows with the same template.
 * visibleViewsCache maps each shown visible index to its container. The swipe members find a row's
 * SwipeContainer through that cache, so swipe buttons, colours, sizes and permissions exist only
 * for rows that currently have a view.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Com.Devexpress.Bravivia.Core;
using Com.Devexpress.Bravivia.Swipes;
using Java.Lang;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;

namespace DevExpress.XamarinForms.CollectionView.Android {
    public class ViewProvider : Java.Lang.Object, IDXListItemViewProvider, IDXSwipeItemsViewProvider {

        readonly DXCollectionView collectionView;
        readonly DevExpress.XamarinForms.CollectionView.Internal.IListViewDataAdapter dataAdapter;
        readonly Context context;
        /// <summary>
        /// Keyed by the resolved template, so a pooled view is reused only for a row whose
        /// template, after any selector, is the same object.
        /// </summary>
        readonly Dictionary<DataTemplate, List<RendererContainer>> freeItemViewRenderersCache = new Dictionary<DataTemplate, List<RendererContainer>>();
        /// <summary>
        /// Maps visible index to container for rows currently handed out; entries are added on
        /// request and removed on recycle.
        /// </summary>
        readonly Dictionary<int, RendererContainer> visibleViewsCache = new Dictionary<int, RendererContainer>();

        public int ItemCount { get { return dataAdapter.ItemCount; } }

        internal ViewProvider(Context context, DXCollectionView collectionView, DevExpress.XamarinForms.CollectionView.Internal.IListViewDataAdapter dataAdapter) {
            this.context = context;
            this.collectionView = collectionView;
            this.dataAdapter = dataAdapter;
        }

        /// <summary>
        /// Each fetch re-applies the collection's item style for that index to an ElementViewInfo,
        /// so the returned data carries the current appearance.
        /// </summary>
        object GetInfo(int index) {
            var obj = dataAdapter.GetInfo(index);
            var viewInfo = obj as DevExpress.XamarinForms.CollectionView.Internal.ElementViewInfo;
            if (viewInfo != null) {
                viewInfo.UpdateAppearance(collectionView.GetItemStyle(index));
            }
            return obj;
        }

        /// <summary>
        /// A DataTemplateSelector is resolved against the row's data, with the collection as
        /// container. isSelectedItemTemplate reports what the collection chose before that
        /// resolution.
        /// </summary>
        DataTemplate GetTemplate(int visibleIndex, out bool isSelectedItemTemplate) {
            var template = collectionView.GetTemplate(visibleIndex, out isSelectedItemTemplate);
            var result = template;
            var info = GetInfo(visibleIndex);
            if (template is DataTemplateSelector selector) {
                result = selector.SelectTemplate(info, collectionView);
            }
            return result;
        }

        /// <summary>
        /// Rebinds a container to the row at index. The data goes on RootElement, and the inner
        /// element's visual state becomes Selected for the Selected view type and Normal otherwise.
        /// </summary>
        public void EnableView(View view, int index) {
            var container = (RendererContainer)view;
            var element = container.Element;
            container.RootElement.BindingContext = GetInfo(index);
            if (collectionView.GetViewTypeByIndex(index) != DevExpress.XamarinForms.CollectionView.Internal.ItemViewType.Selected) {
                VisualStateManager.GoToState(element, VisualStateManager.CommonStates.Normal);
            } else {
                VisualStateManager.GoToState(element, VisualStateManager.CommonStates.Selected);
            }
        }

        public View RequestViewByIndex(int index) {
            var itemTemplate = GetTemplate(index, out var isSelectedTemplate);
            // Pooled containers are taken from the end of the list, so nothing shifts. A reused
            // container keeps its previous binding; EnableView is what binds it to this index.
            if (freeItemViewRenderersCache.TryGetValue(itemTemplate, out var recycledViews) && recycledViews.Count > 0) {
                var recycledContainer = recycledViews[recycledViews.Count - 1];
                recycledViews.RemoveAt(recycledViews.Count - 1);
                // Dictionary.Add throws if the index already has a container, so the list must
                // recycle an index before requesting it again.
                visibleViewsCache.Add(index, recycledContainer);
                return recycledContainer;
            }
            var content = (Xamarin.Forms.Element)itemTemplate.CreateContent();
            content.BindingContext = GetInfo(index);
            content.Parent = collectionView;
            var itemView = content as VisualElement;
            // When the template yields a SwipeContainer, the renderer is built for its ItemView
            // and the SwipeContainer becomes the container's root, which the swipe lookups below
            // depend on.
            var swipeContainerView = content as SwipeContainer;
            if (swipeContainerView != null) {
                itemView = swipeContainerView.ItemView;
            }
            var renderer = Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(itemView, context);
            Xamarin.Forms.Platform.Android.Platform.SetRenderer(itemView, renderer);
            var container = new RendererContainer(context, renderer, swipeContainerView) { Template = itemTemplate };
            if (!isSelectedTemplate) {
                // The collection's selected item style is applied as visual states only for
                // containers not built from the selected-item template.
                DevExpress.XamarinForms.CollectionView.Internal.VisualStatesHelper.UpdateState(container.Element, collectionView.ActualSelectedItemStyle);
            }
            visibleViewsCache.Add(index, container);
            return container;
        }

        public View GetViewByIndex(int index) {
            return RequestViewByIndex(index);
        }

        /// <summary>
        /// Returns true for views that are not RendererContainers and for containers built from the
        /// same resolved template. For example, it returns false for a container from template A
        /// offered for a row whose selector now returns B.
        /// </summary>
        public bool CheckView(View view, int index) {
            var container = view as RendererContainer;
            if (container == null) {
                return true;
            }
            var itemTemplate = GetTemplate(index, out _);
            if (container.Template == itemTemplate) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only RendererContainers are pooled; the list for a template is created on first use.
        /// </summary>
        public void RecycleView(View view, int index, int viewType) {
            if (view is RendererContainer renderer) {
                if (!freeItemViewRenderersCache.ContainsKey(renderer.Template)) {
                    freeItemViewRenderersCache.Add(renderer.Template, new List<RendererContainer>());
                }
                freeItemViewRenderersCache[renderer.Template].Add(renderer);
                visibleViewsCache.Remove(index);
            }
        }

        public void UpdateView(View view, int index) {
            EnableView(view, index);
        }

        public int GetViewTypeByIndex(int visibleIndex) {
            return (int)collectionView.GetViewTypeByIndex(visibleIndex);
        }

        internal SwipeContainer GetSwipeContainer(int visibleIndex) {
            if (!visibleViewsCache.TryGetValue(visibleIndex, out var container)) {
                return null;
            }
            return container.RootElement as SwipeContainer;
        }

        /// <summary>
        /// Builds a new renderer and container for every swipe item on each call. Custom items
        /// supply their own View, and predefined SwipeItems supply their InternalView. The result
        /// is empty when the row has no visible swipe container.
        /// </summary>
        IList<View> IDXSwipeItemsViewProvider.GetSwipeViews(int visibleIndex, Com.Devexpress.Bravivia.Swipes.DXSwipeGroup swipeGroup) {
            var result = new List<View>();
            var swipeItems = TryGetSwipeItems(visibleIndex, swipeGroup);
            if (swipeItems != null) {
                var rootItemTemplate = GetTemplate(visibleIndex, out _);
                foreach (var item in swipeItems) {
                    Xamarin.Forms.View view = null;
                    var customItem = item as CustomSwipeItem;
                    if (customItem != null) {
                        view = customItem.View;
                    } else {
                        var predefinedItem = item as SwipeItem;
                        if (predefinedItem != null) {
                            view = predefinedItem.InternalView;
                        }
                    }
                    var renderer = Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(view, context);
                    Xamarin.Forms.Platform.Android.Platform.SetRenderer(view, renderer);
                    var container = new RendererContainer(context, renderer) { Template = rootItemTemplate };
                    result.Add(container);
                }
            }
            return result;
        }

        IList<Integer> IDXSwipeItemsViewProvider.GetSwipeViewColors(int visibleIndex, Com.Devexpress.Bravivia.Swipes.DXSwipeGroup swipeGroup) {
            var result = new List<Integer>();
            var swipeItems = TryGetSwipeItems(visibleIndex, swipeGroup);
            if (swipeItems != null) {
                foreach (var item in swipeItems) {
                    // The int ARGB value is turned into a Java object before the cast, because the
                    // native list takes boxed Java integers.
                    result.Add((Integer)(Java.Lang.Object)item.ActualBackgroundColor.ToNative());
                }
            }
            return result;
        }

        IList<Integer> IDXSwipeItemsViewProvider.GetSwipeViewSizes(int visibleIndex, Com.Devexpress.Bravivia.Swipes.DXSwipeGroup swipeGroup) {
            var result = new List<Integer>();
            var swipeItems = TryGetSwipeItems(visibleIndex, swipeGroup);
            if (swipeItems != null) {
                foreach (var item in swipeItems) {
                    result.Add((Integer)(Java.Lang.Object)item.ActualSize.ToNative(context));
                }
            }
            return result;
        }

        Java.Lang.Boolean IDXSwipeItemsViewProvider.GetAllowFullSwipe(int visibleIndex, Com.Devexpress.Bravivia.Swipes.DXSwipeGroup swipeGroup) {
            var swipeContainer = TryGetSwipeContainer(visibleIndex);
            if (swipeContainer == null) {
                return new Java.Lang.Boolean(false);
            }
            // Each end is checked against its own flag; for example, a mode with only AtStart
            // allows a full swipe for the Start group and not for End.
            return new Java.Lang.Boolean(swipeGroup == Com.Devexpress.Bravivia.Swipes.DXSwipeGroup.Start ? swipeContainer.FullSwipeMode.HasFlag(FullSwipeMode.AtStart) : swipeContainer.FullSwipeMode.HasFlag(FullSwipeMode.AtEnd));
        }

        void IDXSwipeItemsViewProvider.RecycleViews(int visibleIndex, Com.Devexpress.Bravivia.Swipes.DXSwipeGroup swipeGroup, IList<View> views) { }

        /// <summary>
        /// Allowed only for a visible row whose root is a SwipeContainer with at least one item in
        /// the requested group. A row with two start items and none at the end allows Start but not
        /// End.
        /// </summary>
        Java.Lang.Boolean IDXSwipeItemsViewProvider.IsSwipeAllowed(int visibleIndex, Com.Devexpress.Bravivia.Swipes.DXSwipeGroup swipeGroup) {
            if (!visibleViewsCache.TryGetValue(visibleIndex, out var container)) {
                return new Java.Lang.Boolean(false);
            }
            var swipeContainer = container.RootElement as SwipeContainer;
            if (swipeContainer != null) {
                return new Java.Lang.Boolean((swipeGroup == Com.Devexpress.Bravivia.Swipes.DXSwipeGroup.Start && swipeContainer.StartSwipeItems.Count > 0)
                    || (swipeGroup == Com.Devexpress.Bravivia.Swipes.DXSwipeGroup.End && swipeContainer.EndSwipeItems.Count > 0));
            }
            return new Java.Lang.Boolean(false);
        }

        SwipeItemCollection TryGetSwipeItems(int visibleIndex, Com.Devexpress.Bravivia.Swipes.DXSwipeGroup swipeGroup) {
            var swipeContainer = TryGetSwipeContainer(visibleIndex);
            if (swipeContainer == null) {
                return null;
            }
            return swipeGroup == Com.Devexpress.Bravivia.Swipes.DXSwipeGroup.Start ? swipeContainer.StartSwipeItems : swipeContainer.EndSwipeItems;
        }

        SwipeContainer TryGetSwipeContainer(int visibleIndex) {
            if (!visibleViewsCache.TryGetValue(visibleIndex, out var container)) {
                return null;
            }
            return container.RootElement as SwipeContainer;
        }
    }
}
