/*
 * Tab item that hosts an arbitrary View, with the header text and icon set directly as bindable
 * properties instead of being read from the content. Unlike the page-based item, nothing links the
 * header to the content, so replacing the view leaves the header unchanged. The internal Get
 * overrides pass Content, HeaderText and HeaderIcon to the TabItem base.
 */
namespace DevExpress.XamarinForms.Navigation {
    using System.ComponentModel;
    using DevExpress.XamarinForms.Core.Internal;
    using DevExpress.XamarinForms.Navigation.Internal;
    using Xamarin.Forms;
    [ContentProperty("Content")]
    public class TabViewItem : TabItem, ITabItem {

        public static readonly BindableProperty ContentProperty =
           BindingUtils.Instance.CreateBindableProperty<TabViewItem, View>(o => o.Content,
                defaultValue: null);

        /// <summary>
        /// Like Content, both header properties default to null and have no change callback.
        /// </summary>
        public static readonly BindableProperty HeaderTextProperty =
            BindingUtils.Instance.CreateBindableProperty<TabViewItem, string>(o => o.HeaderText,
                defaultValue: null);
        public static readonly BindableProperty HeaderIconProperty =
            BindingUtils.Instance.CreateBindableProperty<TabViewItem, ImageSource>(o => o.HeaderIcon, defaultValue: null);

        public TabViewItem() { }
        internal TabViewItem(ITabItemSizeSettings globalSizeSettings, Element parent, object context) : base(globalSizeSettings, parent, context) { }

        public string HeaderText {
            get { return (string)GetValue(HeaderTextProperty); }
            set { SetValue(HeaderTextProperty, value); }
        }
        /// <summary>
        /// The converter lets XAML set HeaderIcon from a string such as a file name or URI.
        /// </summary>
        [Xamarin.Forms.TypeConverter(typeof(ImageSourceConverter))]
        public ImageSource HeaderIcon {
            get { return (ImageSource)GetValue(HeaderIconProperty); }
            set { SetValue(HeaderIconProperty, value); }
        }
        public View Content {
            get { return (View)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }
        /// <summary>
        /// Widens the View to VisualElement for callers that use ITabItem.
        /// </summary>
        VisualElement ITabItem.Content { get { return Content; } }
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
