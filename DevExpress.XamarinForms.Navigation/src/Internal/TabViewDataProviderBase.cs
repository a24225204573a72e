/*
 * Connects an ITabControl to a native tab view. It keeps a list of TabItemController objects that
 * matches the control's tabs by index: the list is filled in the constructor and kept in step by
 * the ItemsChanged handler. Headers and content views are built lazily on GetHeaderView and
 * GetView, then stored on the matching controller. Without an ItemsSource they come from each
 * tab's own header content, text, icon and content. With an ItemsSource they come from
 * template-based view providers created from ItemTemplate and ItemHeaderTemplate on first use.
 * Collection and template changes drop the affected caches, notify listeners, and call virtual
 * hooks that subclasses override.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Internal {
    internal abstract class TabViewDataProviderBase<TContent, TNativeTabView, TNativeItemHeaderModel, TNativeContentView, TVisualRenderer, TNativeTabControlItemsChangedListener>
        : IDisposable where TContent : VisualElement where TNativeItemHeaderModel : class where TNativeContentView : class {
        /// <summary>
        /// Entry i belongs to tab i of the control. Every entry is subscribed to this provider's
        /// controller events from creation until it is removed or disposed.
        /// </summary>
        private readonly List<TabItemController<TNativeItemHeaderModel, TNativeContentView>> cachedItems = new List<TabItemController<TNativeItemHeaderModel, TNativeContentView>>();
        
        private readonly ITabControl tabControl;

        protected  readonly Element parent;
        protected readonly List<TNativeTabControlItemsChangedListener> listeners = new List<TNativeTabControlItemsChangedListener>();
        
        protected ITabControl TabControl => tabControl;

        private DataTemplate contentTemplate;
        private DataTemplate headerContentTemplate;
        /// <summary>
        /// Created on first request from the current templates and disposed whenever the items
        /// source or the matching template changes.
        /// </summary>
        private TabViewTemplatedViewProviderBase<TNativeContentView, TVisualRenderer> dataProvider;
        private TabViewTemplatedViewProviderBase<TNativeContentView, TVisualRenderer> headerDataProvider;
        /// <summary>
        /// Chooses between the two ways headers and views are built; it is re-evaluated on each
        /// call.
        /// </summary>
        private bool UseItemsSource => tabControl.ItemsSource != null;
        public int ItemsCount => tabControl.ItemsCount;

        protected abstract TabItemController<TNativeItemHeaderModel, TNativeContentView> CreateTabItemController(TabItem tabItem);

        protected abstract void RaiseListenerChanged(TNativeTabControlItemsChangedListener listener);

        protected abstract TNativeContentView WrapInContainer(VisualElement headerContent);
        protected abstract TNativeItemHeaderModel GetItemHeaderModel(TNativeContentView headerContent);
        protected abstract TNativeItemHeaderModel GetItemHeaderModel(string headerText, ImageSource headerIcon);
        protected abstract TNativeContentView WrapViewContentIntoContainer(VisualElement tabItemContent);
        protected abstract TNativeItemHeaderModel GetHeaderFromItemsSourceWithoutTemplate(int index);
        protected abstract TabViewTemplatedViewProviderBase<TNativeContentView, TVisualRenderer> CreateDataProvider(Element parent,
            DataTemplate contentTemplate, bool isContent);

        /// <summary>
        /// The abstract CreateTabItemController runs from this base constructor through
        /// TabItemsToCache, before the derived constructor body has run. A derived implementation
        /// must therefore not depend on fields that its own constructor sets.
        /// </summary>
        protected TabViewDataProviderBase(Element parent, ITabControl tabControl) {
            this.parent = parent;
            this.tabControl = tabControl;
            this.tabControl.ItemsChanged += TabItemCollectionChanged;
            this.tabControl.PropertyChanged += TabControlChanged;
            TabItemsToCache();
        }

        private void TabItemsToCache() {
            for(int i = 0; i < tabControl.ItemsCount; i++) {
                cachedItems.Add(GetTabItemController(tabControl.GetTab(i)));
            }
        }

        /// <summary>
        /// Duplicates are not filtered, so a listener added twice is notified twice for each
        /// change.
        /// </summary>
        public void AddListener(TNativeTabControlItemsChangedListener listener) {
            listeners.Add(listener);
        }

        /// <summary>
        /// Returns the cached header model when one exists. Otherwise it builds one by the current
        /// mode, and both builders store the result on the tab's controller. In the ItemsSource
        /// mode without a header template, the fallback result is not stored, so it is rebuilt on
        /// every call.
        /// </summary>
        public TNativeItemHeaderModel GetHeaderView(int index) {
            if(cachedItems.Count > index && cachedItems[index].CachedNativeHeader != null) {
                return cachedItems[index].CachedNativeHeader;
            }

            if(!UseItemsSource) {
                return GetHeaderFromItems(index);
            }

            return GetHeaderFromItemsSource(index);
        }

        /// <summary>
        /// Only TabPageItem tabs give a page. Each call sets that page's parent to this provider's
        /// parent element.
        /// </summary>
        public object GetPage(int index) {
            var xfItem = tabControl.GetTab(index) as TabPageItem;
            var xfPage =  xfItem?.Content;
            if(xfPage == null)
                return null;

            xfPage.Parent = parent;
            return xfPage;
        }

        /// <summary>
        /// Same lookup order as GetHeaderView. A tab with no content, or an ItemsSource with no
        /// ItemTemplate, returns default and stores nothing, so later calls try again.
        /// </summary>
        public TNativeContentView GetView(int index) {
            if(cachedItems.Count > index && cachedItems[index].CachedNativeView != null) {
                return cachedItems[index].CachedNativeView;
            }

            if(!UseItemsSource) {
                return GetViewFromItems(index);
            }

            return GetViewFromItemsSource(index);
        }

        /// <summary>
        /// Builds every header in index order, so afterwards each tab's header is cached where its
        /// builder stores one.
        /// </summary>
        public IList<TNativeItemHeaderModel> GetHeaderViews() {
            var list = new List<TNativeItemHeaderModel>();
            for(int i = 0; i < ItemsCount; i++) {
                list.Add(GetHeaderView(i));
            }
            return list;
        }

        /// <summary>
        /// Only the template providers are dropped, so the next request creates them again. Cached
        /// views stay, and no listener is notified from here.
        /// </summary>
        private void UpdateItemsSource(IEnumerable itemsSource) {
            ResetDataProvider();
            ResetHeaderDataProvider();
        }

        /// <summary>
        /// Compared by reference: setting the same template again does nothing. Otherwise,
        /// ItemsSource content is dropped so it is rebuilt with the new template, listeners are
        /// notified, and then the subclass hook runs.
        /// </summary>
        private void UpdateItemTemplate(DataTemplate template) {
            if(contentTemplate == template)
                return;
            contentTemplate = template;

            ClearItemCaches();
            ResetDataProvider();

            RaiseItemChanged();
            RaiseContentTemplateChanged();
        }

        private void UpdateItemHeaderTemplate(DataTemplate template) {
            if(headerContentTemplate == template)
                return;
            headerContentTemplate = template;

            ClearHeaderItemCaches();
            ResetHeaderDataProvider();

            RaiseItemChanged();
            RaiseHeaderTemplateChanged();
        }

        /// <summary>
        /// Acts only when headers come from the ItemsSource without a header template, because only
        /// then are they built by GetHeaderFromItemsSourceWithoutTemplate. Templated headers and
        /// item-based headers are left cached.
        /// </summary>
        protected void UpdateItemHeader(string itemHeaderTextFieldPath, string itemHeaderIconFieldPath) {
            if(headerContentTemplate != null || !UseItemsSource) {
                return;
            }
            ClearHeaderItemCaches();

            RaiseItemChanged();
        }

        /// <summary>
        /// Mirrors each collection change in cachedItems so indexes keep matching the control's
        /// tabs. Listeners are notified after every action, including unknown ones.
        /// </summary>
        private void TabItemCollectionChanged(object sender, NotifyTabItemCollectionChangedEventArgs e) {
            switch(e.Action) {
                case NotifyTabItemCollectionChangedAction.Add:
                    // For example, with three cached entries, NewIndex 3 appends, while NewIndex 1
                    // inserts and shifts the old entries 1 and 2 to positions 2 and 3.
                    if(e.NewIndex == cachedItems.Count) {
                        cachedItems.Add(GetTabItemController(e.NewItem));
                    } else {
                        cachedItems.Insert(e.NewIndex, GetTabItemController(e.NewItem));
                    }
                    RaiseAddItem(e.NewIndex);
                    break;
                case NotifyTabItemCollectionChangedAction.Remove:
                    if(cachedItems.Count > e.OldIndex) {
                        // The cache is cleared and the events are unhooked before Dispose, so the
                        // discarded controller can no longer report into this provider. A report
                        // from it would resolve to index -1, since it is no longer in the list.
                        cachedItems[e.OldIndex].ClearCache();
                        UnsubscribeControllerEvents(cachedItems[e.OldIndex]);
                        cachedItems[e.OldIndex].Dispose();
                        cachedItems.RemoveAt(e.OldIndex);
                        RaiseRemoveItem(e.OldIndex);
                    }
                    break;
                case NotifyTabItemCollectionChangedAction.Replace:
                    // Replace events carry the position in NewIndex; OldIndex is not set by the
                    // event factory.
                    if(cachedItems.Count > e.NewIndex) {
                        cachedItems[e.NewIndex].ClearCache();
                        UnsubscribeControllerEvents(cachedItems[e.NewIndex]);
                        cachedItems[e.NewIndex].Dispose();
                        cachedItems[e.NewIndex] = GetTabItemController(e.NewItem);
                        RaiseReplaceItem(e.NewIndex);
                    }
                    break;
                case NotifyTabItemCollectionChangedAction.Reset:
                    // Every old controller is released, then the list is rebuilt from the
                    // control's current tabs, since a reset event carries no items.
                    foreach(var item in cachedItems) {
                        UnsubscribeControllerEvents(item);
                        item.ClearCache();
                        item.Dispose();
                    }
                    cachedItems.Clear();
                    TabItemsToCache();
                    RaiseClearItems();
                    break;
                default:
                    break;
            }
            RaiseItemChanged();
        }
        
        /// <summary>
        /// Empty hooks that let subclasses forward fine-grained changes to the native view; the
        /// base calls them after updating its own state.
        /// </summary>
        internal virtual void RaiseClearItems() {}
        internal virtual void RaiseReplaceItem(int newIndex) {}
        internal virtual void RaiseRemoveItem(int oldIndex) {}
        internal virtual void RaiseAddItem(int newIndex) {}
        internal virtual void RaiseContentTemplateChanged() {}
        internal virtual void RaiseHeaderTemplateChanged() {}
        internal virtual void RaiseContentChanged(int index) {}
        internal virtual void RaiseHeaderContentChanged(int index) {}

        protected virtual void TabControlChanged(object sender, PropertyChangedEventArgs e) {
            // The control is taken from sender, which must be an ITabControl, or the cast throws
            // InvalidCastException.
            var tabControl = (ITabControl)sender;
            switch(e.PropertyName) {
                case nameof(ITabControl.ItemsSource):
                    UpdateItemsSource(tabControl.ItemsSource);
                    break;
                case nameof(ITabControl.ItemTemplate):
                    UpdateItemTemplate(tabControl.ItemTemplate);
                    break;
                case nameof(ITabControl.ItemHeaderTemplate):
                    UpdateItemHeaderTemplate(tabControl.ItemHeaderTemplate);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// All controllers are created through here, so every cached controller is subscribed.
        /// UnsubscribeControllerEvents undoes this when a controller is released.
        /// </summary>
        private TabItemController<TNativeItemHeaderModel, TNativeContentView> GetTabItemController(TabItem tabItem) {
            var controller = CreateTabItemController(tabItem);
            SubscribeControllerEvents(controller);
            return controller;
        }

        private void SubscribeControllerEvents(TabItemController<TNativeItemHeaderModel, TNativeContentView> controller) {
            controller.ItemContentChanged += OnControllerItemContentChanged;
            controller.ItemHeaderContentChanged += OnControllerItemHeaderContentChanged;
        } 
        private void UnsubscribeControllerEvents(TabItemController<TNativeItemHeaderModel, TNativeContentView> controller) {
            controller.ItemContentChanged -= OnControllerItemContentChanged;
            controller.ItemHeaderContentChanged -= OnControllerItemHeaderContentChanged;
        } 

        /// <summary>
        /// The controller's position in cachedItems becomes the tab index passed to the hook, or -1
        /// if the controller is not in the list.
        /// </summary>
        private void OnControllerItemHeaderContentChanged(object sender, EventArgs e) {
            RaiseHeaderContentChanged(
                cachedItems.IndexOf(
                    (sender as TabItemController<TNativeItemHeaderModel, TNativeContentView>
                    )));
        }

        private void OnControllerItemContentChanged(object sender, EventArgs e) {
            RaiseContentChanged(
                cachedItems.IndexOf(
                    (sender as TabItemController<TNativeItemHeaderModel, TNativeContentView>
                    )));
        }

        /// <summary>
        /// Every listener is notified, in the order it was added. Listeners must not be added while
        /// this loop runs, because foreach over a List throws when the list changes.
        /// </summary>
        private void RaiseItemChanged() {
            foreach(var listener in listeners) {
                RaiseListenerChanged(listener);
            }
        }

        /// <summary>
        /// An index at or past the tab count returns default. Explicit HeaderContent is wrapped in
        /// a native container; otherwise the header model is built from the tab's header text and
        /// icon.
        /// </summary>
        protected TNativeItemHeaderModel GetHeaderFromItems(int index) {
            if(tabControl.ItemsCount <= index)
                return default;
            
            TNativeItemHeaderModel itemModel;

            if(tabControl.GetTab(index).HeaderContent != null) {
                var headerContent = WrapInContainer(tabControl.GetTab(index).HeaderContent);
                itemModel = GetItemHeaderModel(headerContent);
            }
            else {
                itemModel = GetItemHeaderModel(tabControl.GetTab(index).GetHeaderText(),
                    tabControl.GetTab(index).GetHeaderIcon());
            }

            cachedItems[index].CachedNativeHeader = itemModel;
            return itemModel;
        }

        /// <summary>
        /// The tab's content is wrapped in a native container and stored on the tab's controller.
        /// </summary>
        private TNativeContentView GetViewFromItems(int index) {
            if(tabControl.ItemsCount <= index || tabControl.GetTab(index).GetContent() == null) {
                return default;
            }
            var nativeView = WrapViewContentIntoContainer(tabControl.GetTab(index).GetContent());
            cachedItems[index].CachedNativeView = nativeView;
            return nativeView;
        }

        /// <summary>
        /// Without a header template, the provider is not created and the fallback model is
        /// returned uncached. With one, the view is built against the tab's BindingContext and then
        /// enabled, because the provider creates views with layout turned off.
        /// </summary>
        protected virtual TNativeItemHeaderModel GetHeaderFromItemsSource(int index) {
            if(headerDataProvider == null && !TryCreateHeaderDataProvider()) {
                return GetHeaderFromItemsSourceWithoutTemplate(index);
            }

            var nativeView = headerDataProvider.RequestView(tabControl.GetTab(index).BindingContext);
            headerDataProvider.EnableView(nativeView);
            var itemModel = GetItemHeaderModel(nativeView);
            cachedItems[index].CachedNativeHeader = itemModel;
            return itemModel;
        }

        /// <summary>
        /// Like the header path, but with no fallback: without an ItemTemplate it returns default.
        /// </summary>
        private TNativeContentView GetViewFromItemsSource(int index) {
            if(dataProvider == null && !TryCreateDataProvider()) {
                return default;
            }

            var nativeView = dataProvider.RequestView(tabControl.GetTab(index).BindingContext);
            dataProvider.EnableView(nativeView);
            cachedItems[index].CachedNativeView = nativeView;
            return nativeView;
        }

        /// <summary>
        /// Both ItemsSource and ItemHeaderTemplate are required; false lets the caller use its
        /// fallback instead.
        /// </summary>
        private bool TryCreateHeaderDataProvider() {
            if(tabControl.ItemsSource == null || tabControl.ItemHeaderTemplate == null) {
                return false;
            }

            headerDataProvider = CreateDataProvider(parent, tabControl.ItemHeaderTemplate, false);
            return true;
        }

        private bool TryCreateDataProvider() {
            if(tabControl.ItemsSource == null || tabControl.ItemTemplate == null) {
                return false;
            }
            dataProvider = CreateDataProvider(parent, tabControl.ItemTemplate, true);
            return true;
        }

        /// <summary>
        /// Only the ItemsSource mode clears cached views. In the other mode, cached views wrap the
        /// tabs' own content, which a template change does not affect.
        /// </summary>
        private void ClearItemCaches() {
            if(UseItemsSource)
                foreach(var item in cachedItems) {
                  item.CachedNativeView = default;
                }
        }
        /// <summary>
        /// Setting each header to default also runs the controller's ApplySettings with null.
        /// </summary>
        private void ClearHeaderItemCaches() {
            if(UseItemsSource)
                foreach(var item in cachedItems) {
                    item.CachedNativeHeader = default;
                }
        }

        /// <summary>
        /// Disposes the provider and clears the field so that the next request creates a new one
        /// from the current template.
        /// </summary>
        private void ResetDataProvider() {
            if(dataProvider != null) {
                dataProvider.Dispose();
                dataProvider = null;
            }
        }
        private void ResetHeaderDataProvider() {
            if(headerDataProvider != null) {
                headerDataProvider.Dispose();
                headerDataProvider = null;
            }
        }

        /// <summary>
        /// Unhooks the control first, so no collection or template change can arrive while the
        /// controllers are being released.
        /// </summary>
        public virtual void Dispose() {
            tabControl.ItemsChanged -= TabItemCollectionChanged;
            tabControl.PropertyChanged -= TabControlChanged;

            foreach(var item in cachedItems) {
                UnsubscribeControllerEvents(item);
                item.Dispose();
            }
            ClearHeaderItemCaches();
            ClearItemCaches();
            dataProvider?.Dispose();
            headerDataProvider?.Dispose();
        }
    }
}
