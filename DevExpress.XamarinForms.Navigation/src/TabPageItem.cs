/*
 * Tab item whose content is a Xamarin.Forms Page, from which it derives its header text (the page
 * title) and header icon. When Content is replaced, the change callback moves the PropertyChanged
 * subscription from the old page to the new one and raises notifications for both header
 * properties. After that, title and icon changes on the page are relayed as HeaderText and
 * HeaderIcon notifications. The internal Get overrides pass the same values to the TabItem base.
 */
namespace DevExpress.XamarinForms.Navigation {
    using System.ComponentModel;
    using DevExpress.XamarinForms.Core.Internal;
    using DevExpress.XamarinForms.Navigation.Internal;
    using Xamarin.Forms;

    [ContentProperty("Content")]
    public class TabPageItem : TabItem, ITabItem {
        /// <summary>
        /// A string literal is used because nameof would have to reference the obsolete Icon
        /// member.
        /// </summary>
        const string ObsoleteIconPropertyName = "Icon";

        public static readonly BindableProperty ContentProperty = 
            BindingUtils.Instance.CreateBindableProperty<TabPageItem, Page>(o => o.Content, defaultValue: null, propertyChanged: OnContentChanged);
        static void OnContentChanged(BindableObject bindable, object oldValue, object newValue) {
            TabPageItem item = bindable as TabPageItem;
            // A null old or new value skips only its own step, so setting Content to or from null
            // still raises the header notifications below.
            if (oldValue is BindableObject oldPage)
                oldPage.PropertyChanged -= item.OnContentPropertyChanged;
            if (newValue is BindableObject newPage)
                newPage.PropertyChanged += item.OnContentPropertyChanged;
            item.OnContentChanged();
        }

        public TabPageItem() { }
        internal TabPageItem(ITabItemSizeSettings globalSizeSettings, Element parent, object context) : base(globalSizeSettings, parent, context) { }

        public string HeaderText {
            // Returns null when no page is set.
            get { return Content?.Title; }
        }
        public ImageSource HeaderIcon {
            get { return GetImageSource(Content); }
        }
        /// <summary>
        /// Prefers IconImageSource and falls back to the obsolete Icon property only when
        /// IconImageSource is null.
        /// </summary>
        ImageSource GetImageSource(Page content) {
            if (content == null)
                return null;
            if (content.IconImageSource != null)
                return content.IconImageSource;
            return GetObsoleteIconSource(content);
        }
        ImageSource GetObsoleteIconSource(Page content) {
#pragma warning disable 0618
            return content.Icon;
#pragma warning restore 0618
        }
        public Page Content {
            get { return (Page)GetValue(ContentProperty); }
            // The property-changed callback unsubscribes from the old page. Otherwise the old page would keep
            // raising header notifications for this item.
            set {
                SetValue(ContentProperty, value);
            }
        }
        VisualElement ITabItem.Content { get { return Content; } }
        /// <summary>
        /// Relays title and icon changes from the page, and any other property name is ignored.
        /// </summary>
        void OnContentPropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case nameof(Page.Title):
                    RaisePropertyChanged(nameof(HeaderText));
                    break;
                // Both icon properties map to HeaderIcon because GetImageSource can read either of
                // them.
                case ObsoleteIconPropertyName:
                case nameof(Page.IconImageSource):
                    RaisePropertyChanged(nameof(HeaderIcon));
                    break;
            }
        }
        /// <summary>
        /// Raised on every Content change, even when the new page has the same title and icon as
        /// the old one.
        /// </summary>
        internal void OnContentChanged() {
            RaisePropertyChanged(nameof(HeaderText));
            RaisePropertyChanged(nameof(HeaderIcon));
        }
        internal override VisualElement GetContent() {
            return Content;
        }
        internal override string GetHeaderText() {
            return HeaderText;
        }
        internal override ImageSource GetHeaderIcon() {
            return HeaderIcon;
        }
    }
}
