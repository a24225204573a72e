/*
 * Turns a drawer control's four content properties (main, drawer, header and footer content) into
 * native views, building each one on first request and then reusing it. The constructor subscribes
 * to the drawer's PropertyChanged event. When one of those four properties changes, its cached
 * view is dropped and every registered listener is notified through the subclass's Raise methods.
 * The next getter call then builds a view from the new value. Subclasses supply how a view is
 * wrapped and how a listener is signalled.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Internal {
    internal abstract class DrawerDataProviderBase<TDrawer, TNativeView, TNativeDrawerItemsChangedListener> : IDisposable
    where TDrawer : VisualElement, IDrawerControl
    where TNativeView : class {
        protected readonly TDrawer drawer;
        
        /// <summary>
        /// Cache keys for the four content slots. mainContentKey is also how GetViewCore tells
        /// GetViewInContainer that it is building the main content.
        /// </summary>
        private const string drawerContentKey = "drawerContent";
        private const string mainContentKey = "mainContent";
        private const string drawerHeaderContentKey = "drawerHeaderContent";
        private const string drawerFooterContentKey = "drawerFooterContent";

        /// <summary>
        /// Makes Dispose do its cleanup once; later calls do nothing.
        /// </summary>
        private bool disposedValue;

        protected abstract TNativeView GetViewInContainer(VisualElement xfView, bool isMainContent);
        protected abstract void RaiseDrawerContentChanged(TNativeDrawerItemsChangedListener listener);
        protected abstract void RaiseMainContentChanged(TNativeDrawerItemsChangedListener listener);

        private readonly List<TNativeDrawerItemsChangedListener> listeners = new List<TNativeDrawerItemsChangedListener>();
        /// <summary>
        /// Native views by slot key. An entry is added on first request and removed when its slot's
        /// property changes. Dispose sets the field to null, so no getter may be called after
        /// Dispose.
        /// </summary>
        protected IDictionary<string, TNativeView> cachedViews = new Dictionary<string, TNativeView>();

        protected DrawerDataProviderBase(TDrawer drawer) {
            this.drawer = drawer;
            drawer.PropertyChanged += Drawer_PropertyChanged;
        }

        /// <summary>
        /// Only the four content properties matter. Main content goes to RaiseMainContentChanged,
        /// while drawer, header and footer content all share RaiseDrawerContentChanged through
        /// OnDrawerViewUpdated.
        /// </summary>
        private void Drawer_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case nameof(IDrawerControl.MainContent):
                    cachedViews.Remove(mainContentKey);
                    // Listeners are called in the order they were added. A listener must not add
                    // or remove listeners from inside its callback, because List.ForEach throws
                    // when the list changes during the loop.
                    listeners.ForEach(RaiseMainContentChanged);
                    break;
                case nameof(IDrawerControl.DrawerContent):
                    OnDrawerViewUpdated(drawerContentKey);
                    break;
                case nameof(IDrawerControl.DrawerHeaderContent):
                    OnDrawerViewUpdated(drawerHeaderContentKey);
                    break;
                case nameof(IDrawerControl.DrawerFooterContent):
                    OnDrawerViewUpdated(drawerFooterContentKey);
                    break;
                default:
                    break;
            }
        }

        private void OnDrawerViewUpdated(string contentKey) {
            cachedViews.Remove(contentKey);
            NotifyDrawerContentChanged();
        }

        protected void NotifyDrawerContentChanged() {
            listeners.ForEach(RaiseDrawerContentChanged);
        }

        /// <summary>
        /// Null content returns default and is not cached, so an empty slot that is filled later is
        /// built on its next request. For example, with DrawerHeaderContent null,
        /// GetDrawerHeaderContentView returns default. After the property is set, the change
        /// handler removes the key, and the next call wraps the new view and stores it.
        /// </summary>
        private TNativeView GetViewCore(VisualElement xfView, string key) {
            if(xfView == null)
                return default;
            if(!cachedViews.TryGetValue(key, out TNativeView nativeView)) {
                nativeView = GetViewInContainer(xfView, key == mainContentKey);
                cachedViews[key] = nativeView;
            }
            return nativeView;
        }

        public TNativeView GetMainContentView() {
            return GetViewCore(drawer.MainContent, mainContentKey);
        }
        public TNativeView GetDrawerContentView() {
            return GetViewCore(drawer.DrawerContent, drawerContentKey);
        }
        public TNativeView GetDrawerHeaderContentView() {
            return GetViewCore(drawer.DrawerHeaderContent, drawerHeaderContentKey);
        }
        public TNativeView GetDrawerFooterContentView() {
            return GetViewCore(drawer.DrawerFooterContent, drawerFooterContentKey);
        }

        /// <summary>
        /// A listener that is already registered is not added again, so each listener gets one
        /// callback per change.
        /// </summary>
        public void AddViewChangedListener(TNativeDrawerItemsChangedListener listener) {
            if(!listeners.Contains(listener))
                listeners.Add(listener);
        }
        public void RemoveViewChangedListener(TNativeDrawerItemsChangedListener listener) {
            int index = listeners.IndexOf(listener);
            if(index > -1)
                listeners.RemoveAt(index);
        }
        /// <summary>
        /// Managed cleanup runs only when disposing is true: it clears the listeners and unhooks
        /// the drawer, so later property changes reach nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if(!disposedValue) {
                if(disposing) {
                    cachedViews = null;
                    listeners.Clear();
                    drawer.PropertyChanged -= Drawer_PropertyChanged;
                }
                disposedValue = true;
            }
        }

        public void Dispose() {
            Dispose(true);
        }
    }
}
