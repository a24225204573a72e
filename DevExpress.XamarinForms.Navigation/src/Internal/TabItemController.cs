/*
 * Holds the native header model and the native content view built for one TabItem, so that a data
 * provider can reuse them. The constructor subscribes to the item's PropertyChanged and
 * BindingContextChanged events, and Dispose removes both handlers. Subclasses apply header
 * settings and react to property changes. They report changes through the two events, which the
 * owning provider listens to.
 */
using System;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Navigation.Internal {
    public abstract class TabItemController<TNativeHeaderItemModel, TNativeView> : IDisposable where TNativeHeaderItemModel : class where TNativeView : class {
        private TNativeHeaderItemModel cachedNativeHeader;
        protected TabItem xfTabItem;

        protected abstract void ApplySettings(TNativeHeaderItemModel cachedNativeView);
        protected abstract void TabItemPropertyChanged(object sender, PropertyChangedEventArgs e);

        public event EventHandler ItemContentChanged;
        public event EventHandler ItemHeaderContentChanged;

        /// <summary>
        /// Every assignment, including null from ClearCache, calls ApplySettings, so ApplySettings
        /// must accept null.
        /// </summary>
        public TNativeHeaderItemModel CachedNativeHeader {
            get => cachedNativeHeader;
            set {
                cachedNativeHeader = value;
                ApplySettings(cachedNativeHeader);
            }
        }

        public TNativeView CachedNativeView { get; set; }

        protected TabItemController(TabItem tabItem) {
            this.xfTabItem = tabItem;
            xfTabItem.PropertyChanged += TabItemPropertyChanged;
            xfTabItem.BindingContextChanged += TabItemBindingContextChanged;
        }

        /// <summary>
        /// Binding contexts are pushed down only to the parts that have been built: headers if a
        /// header model is cached, contents if a view is cached.
        /// </summary>
        private void TabItemBindingContextChanged(object sender, EventArgs e) {
            if(CachedNativeHeader != null) {
                xfTabItem.UpdateHeadersBindingContext();
            }
            if(CachedNativeView != null) {
                xfTabItem.UpdateContentsBindingContext();
            }
        }

        /// <summary>
        /// Drops both cached natives so the next request builds them again. Going through the
        /// CachedNativeHeader setter also runs ApplySettings(null).
        /// </summary>
        internal virtual void ClearCache() {
            CachedNativeHeader = null;
            CachedNativeView = null;
        }

        protected void RaiseItemContentChanged() => ItemContentChanged?.Invoke(this, EventArgs.Empty);
        protected void RaiseItemHeaderContentChanged() => ItemHeaderContentChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Only removes the event handlers; the cached natives are left as they are.
        /// </summary>
        public virtual void Dispose() {
            if(xfTabItem != null) {
                xfTabItem.PropertyChanged -= TabItemPropertyChanged;
                xfTabItem.BindingContextChanged -= TabItemBindingContextChanged;
            }
        }
    }
}
