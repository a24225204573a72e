/*
 * Implements a tab control view whose tabs come either from TabViewItem objects added directly or
 * from an ItemsSource sequence, and carries many bindable settings for the header panel, item
 * headers, selection indicator and shadow. All tabs live in one TabItemCollection owned by the
 * view. The ItemsSource change callback forwards new data into that collection. Its
 * CollectionChanged event is passed on to ITabControl listeners and also used to select the first
 * tab. SelectedItem and SelectedItemIndex are kept in step by their change callbacks, resolved
 * against ItemsSource when one is set and against Items otherwise. Header taps are raised through
 * ITabControl so handlers can cancel them, and the view's binding context is pushed down to each
 * tab.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Navigation.Internal;
using DevExpress.XamarinForms.Navigation.Themes;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DevExpress.XamarinForms.Navigation {
    /// <summary>
    /// ContentProperty sends the XAML child elements of a TabView into Items, so tabs can be
    /// declared inline without naming the property.
    /// </summary>
    [ContentProperty("Items")]
    public class TabView : View, ITabControl, Internal.ITabItemSizeSettings {
        /// <summary>
        /// This color is the default for ItemHeaderTextColor, SelectedItemHeaderTextColor and
        /// SelectedItemIndicatorColor, so changing it changes all three defaults together.
        /// </summary>
        static readonly Color defaultColor = Color.FromHex("#6200ee");

        /// <summary>
        /// Every bindable property is registered through BindingUtils with its owner, value type,
        /// default and binding mode. Only ItemsSource, SelectedItem and SelectedItemIndex register
        /// change callbacks; the rest are only stored here and are read by whatever renders the
        /// control. ItemsSource's callback hands the new value, including null, to the tab
        /// collection.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindingUtils.Instance.CreateBindableProperty<TabView, IEnumerable>(o => o.ItemsSource, default(IEnumerable), BindingMode.OneWay, null, OnItemsSourceChanged);
        public static readonly BindableProperty ItemHeaderTextDataMemberProperty = BindingUtils.Instance.CreateBindableProperty<TabView, string>(o => o.ItemHeaderTextDataMember, default(string), BindingMode.OneWay);
        public static readonly BindableProperty ItemHeaderIconDataMemberProperty = BindingUtils.Instance.CreateBindableProperty<TabView, string>(o => o.ItemHeaderIconDataMember, default(string), BindingMode.OneWay);
        public static readonly BindableProperty ItemTemplateProperty = BindingUtils.Instance.CreateBindableProperty<TabView, DataTemplate>(o => o.ItemTemplate, default(DataTemplate), BindingMode.OneWay);
        public static readonly BindableProperty ItemHeaderTemplateProperty = BindingUtils.Instance.CreateBindableProperty<TabView, DataTemplate>(o => o.ItemHeaderTemplate, default(DataTemplate), BindingMode.OneWay);
        public static readonly BindableProperty ItemHeaderVisibleElementsProperty = BindingUtils.Instance.CreateBindableProperty<TabView, HeaderElements>(o => o.ItemHeaderVisibleElements, HeaderElements.Both, BindingMode.OneWay);
        public static readonly BindableProperty ItemHeaderIconPositionProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Position>(o => o.ItemHeaderIconPosition, Position.Left, BindingMode.OneWay);
        /// <summary>
        /// SelectedItem and SelectedItemIndex are the only TwoWay properties, so a binding on
        /// either one gets written back whenever the other changes it through the callbacks further
        /// down.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty = BindingUtils.Instance.CreateBindableProperty<TabView, object>(o => o.SelectedItem, default(object), BindingMode.TwoWay, null, OnSelectedItemChanged);
        public static readonly BindableProperty SelectedItemIndexProperty = BindingUtils.Instance.CreateBindableProperty<TabView, int>(o => o.SelectedItemIndex, -1, BindingMode.TwoWay, null, OnSelectedItemIndexChanged);
        public static readonly BindableProperty HeaderPanelPositionProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Position>(o => o.HeaderPanelPosition, Position.Left, BindingMode.OneWay);
        public static readonly BindableProperty HeaderPanelContentAlignmentProperty = BindingUtils.Instance.CreateBindableProperty<TabView, ContentAlignment>(o => o.HeaderPanelContentAlignment, ContentAlignment.Top, BindingMode.OneWay);
        public static readonly BindableProperty ScrollAnimationEnabledProperty = BindingUtils.Instance.CreateBindableProperty<TabView, bool>(o => o.ScrollAnimationEnabled, true, BindingMode.OneWay);
        public static readonly BindableProperty SwipeEnabledProperty = BindingUtils.Instance.CreateBindableProperty<TabView, bool>(o => o.SwipeEnabled, true, BindingMode.OneWay);
        public static readonly BindableProperty ItemHeaderWidthProperty = BindingUtils.Instance.CreateBindableProperty<TabView, TabItemLength>(o => o.ItemHeaderWidth, TabItemLength.Auto, BindingMode.OneWay);
        /// <summary>
        /// The minimum and maximum item header sizes and ItemHeaderFontSize default to -1 rather
        /// than to a positive size; the item header width and height themselves default to
        /// TabItemLength.Auto.
        /// </summary>
        public static readonly BindableProperty ItemHeaderMinWidthProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.ItemHeaderMinWidth, -1, BindingMode.OneWay);
        public static readonly BindableProperty ItemHeaderMaxWidthProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.ItemHeaderMaxWidth, -1, BindingMode.OneWay);
        public static readonly BindableProperty ItemHeaderHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabView, TabItemLength>(o => o.ItemHeaderHeight, TabItemLength.Auto, BindingMode.OneWay);
        public static readonly BindableProperty ItemHeaderMinHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.ItemHeaderMinHeight, -1, BindingMode.OneWay);
        public static readonly BindableProperty ItemHeaderMaxHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.ItemHeaderMaxHeight, -1, BindingMode.OneWay);
        public static readonly BindableProperty HeaderPanelHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabView, TabHeaderLength>(o => o.HeaderPanelHeight, TabHeaderLength.Auto, BindingMode.OneWay);
        /// <summary>
        /// Header panel defaults keep the height between 48 and 100 and the width between 48 and
        /// 360, while HeaderPanelHeight and HeaderPanelWidth start as TabHeaderLength.Auto.
        /// </summary>
        public static readonly BindableProperty HeaderPanelMinHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.HeaderPanelMinHeight, 48.0, BindingMode.OneWay);
        public static readonly BindableProperty HeaderPanelMaxHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.HeaderPanelMaxHeight, 100.0, BindingMode.OneWay);
        public static readonly BindableProperty HeaderPanelWidthProperty = BindingUtils.Instance.CreateBindableProperty<TabView, TabHeaderLength>(o => o.HeaderPanelWidth, TabHeaderLength.Auto, BindingMode.OneWay);
        public static readonly BindableProperty HeaderPanelMinWidthProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.HeaderPanelMinWidth, 48.0, BindingMode.OneWay);
        public static readonly BindableProperty HeaderPanelMaxWidthProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.HeaderPanelMaxWidth, 360.0, BindingMode.OneWay);
        public static readonly BindableProperty ItemHeaderIconColorProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Color>(o => o.ItemHeaderIconColor, Color.Default, BindingMode.OneWay);
        public static readonly BindableProperty ItemHeaderTextColorProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Color>(o => o.ItemHeaderTextColor, defaultColor, BindingMode.OneWay);
        public static readonly BindableProperty ItemHeaderFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty<TabView, FontAttributes>(o => o.ItemHeaderFontAttributes, FontAttributes.None, BindingMode.OneWay);
        public static readonly BindableProperty ItemHeaderFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty<TabView, string>(o => o.ItemHeaderFontFamily, default(string), BindingMode.OneWay);
        public static readonly BindableProperty ItemHeaderFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.ItemHeaderFontSize, -1, BindingMode.OneWay);
        /// <summary>
        /// Thickness(16.0, 12.0) is the horizontal-and-vertical constructor: 16 on the left and
        /// right, 12 on the top and bottom of each item header.
        /// </summary>
        public static readonly BindableProperty ItemHeaderPaddingProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Thickness>(o => o.ItemHeaderPadding, new Thickness(16.0, 12.0), BindingMode.OneWay);
        public static readonly BindableProperty ItemHeaderIconSpacingProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.ItemHeaderIconSpacing, 0.0, BindingMode.OneWay);
        public static readonly BindableProperty HeaderPanelItemSpacingProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.HeaderPanelItemSpacing, 0.0, BindingMode.OneWay);

        public static readonly BindableProperty SelectedItemHeaderTextColorProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Color>(o => o.SelectedItemHeaderTextColor, defaultColor, BindingMode.OneWay);
        public static readonly BindableProperty SelectedItemHeaderIconColorProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Color>(o => o.SelectedItemHeaderIconColor, Color.Default, BindingMode.OneWay);
        public static readonly BindableProperty SelectedItemHeaderBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Color>(o => o.SelectedItemHeaderBackgroundColor, Color.Default, BindingMode.OneWay);
        public static readonly BindableProperty SelectedItemIndicatorColorProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Color>(o => o.SelectedItemIndicatorColor, defaultColor, BindingMode.OneWay);
        public static readonly BindableProperty SelectedItemIndicatorHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.SelectedItemIndicatorHeight, 2.0, BindingMode.OneWay);
        public static readonly BindableProperty IsSelectedItemIndicatorVisibleProperty = BindingUtils.Instance.CreateBindableProperty<TabView, bool>(o => o.IsSelectedItemIndicatorVisible, true, BindingMode.OneWay);
        public static readonly BindableProperty ItemHeaderPlacementOnSelectionProperty = BindingUtils.Instance.CreateBindableProperty<TabView, ItemHeaderPlacement>(o => o.ItemHeaderPlacementOnSelection, ItemHeaderPlacement.None, BindingMode.OneWay);

        /// <summary>
        /// HeaderPanelIndent defaults to 52 and the header panel background to white.
        /// </summary>
        public static readonly BindableProperty HeaderPanelIndentProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.HeaderPanelIndent, 52.0, BindingMode.OneWay);
        public static readonly BindableProperty HeaderPanelBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Color>(o => o.HeaderPanelBackgroundColor, Color.White, BindingMode.OneWay);

        /// <summary>
        /// The header panel shadow defaults to 1 unit high, gray, with zero radius, and is visible
        /// unless IsHeaderPanelShadowVisible is cleared.
        /// </summary>
        public static readonly BindableProperty HeaderPanelShadowHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.HeaderPanelShadowHeight, 1.0, BindingMode.OneWay);
        public static readonly BindableProperty HeaderPanelShadowColorProperty = BindingUtils.Instance.CreateBindableProperty<TabView, Color>(o => o.HeaderPanelShadowColor, Color.Gray, BindingMode.OneWay);
        public static readonly BindableProperty HeaderPanelShadowRadiusProperty = BindingUtils.Instance.CreateBindableProperty<TabView, double>(o => o.HeaderPanelShadowRadius, 0.0, BindingMode.OneWay);
        public static readonly BindableProperty IsHeaderPanelShadowVisibleProperty = BindingUtils.Instance.CreateBindableProperty<TabView, bool>(o => o.IsHeaderPanelShadowVisible, true, BindingMode.OneWay);

        /// <summary>
        /// The collection receives the raw new value, so assigning null to ItemsSource reaches
        /// SetItemsSource as null as well.
        /// </summary>
        static void OnItemsSourceChanged(BindableObject obj, object oldValue, object newValue) {
            ((TabView)obj).tabItemCollection.SetItemsSource(newValue);
        }
        /// <summary>
        /// SelectedItem is the ItemsSource element (or, without ItemsSource, the tab) at
        /// SelectedItemIndex; setting either one sets the other.
        /// </summary>
        static void OnSelectedItemChanged(BindableObject obj, object oldValue, object newValue) {
            // The lookup sequence is copied into a new list on every change, so the cost grows
            // with the number of items.
            TabView view = (TabView)obj;
            // IndexOf returns the first matching position. With duplicates, setting SelectedItem
            // to a value stored at positions 1 and 3 gives index 1. A value that is not in the
            // sequence gives -1; the index callback then stores ElementAtOrDefault(-1), which is
            // null, so the foreign value ends up replaced by null.
            view.SelectedItemIndex = (view.ItemsSource ?? view.Items).Cast<object>().ToList().IndexOf(newValue);
        }
        static void OnSelectedItemIndexChanged(BindableObject obj, object oldValue, object newValue) {
            TabView view = (TabView)obj;
            // ElementAtOrDefault returns null for an index outside the sequence instead of
            // throwing. Example: with three tabs, SelectedItemIndex = 5 sets SelectedItem to null;
            // looking up null gives -1 when no element is null, so the index ends at -1. The two
            // callbacks stop calling each other once a round trip produces the value that is
            // already stored.
            view.SelectedItem = (view.ItemsSource ?? view.Items).Cast<object>().ElementAtOrDefault((int)newValue);
        }

        #region Properties
        public Color ItemHeaderIconColor {
            get { return (Color)GetValue(ItemHeaderIconColorProperty); }
            set { SetValue(ItemHeaderIconColorProperty, value); }
        }
        public Color ItemHeaderTextColor {
            get { return (Color)GetValue(ItemHeaderTextColorProperty); }
            set { SetValue(ItemHeaderTextColorProperty, value); }
        }
        public Thickness ItemHeaderPadding {
            get { return (Thickness)GetValue(ItemHeaderPaddingProperty); }
            set { SetValue(ItemHeaderPaddingProperty, value); }
        }
        public double ItemHeaderIconSpacing {
            get { return (double)GetValue(ItemHeaderIconSpacingProperty); }
            set { SetValue(ItemHeaderIconSpacingProperty, value); }
        }
        public double HeaderPanelItemSpacing {
            get { return (double)GetValue(HeaderPanelItemSpacingProperty); }
            set { SetValue(HeaderPanelItemSpacingProperty, value); }
        }
        public Color SelectedItemHeaderTextColor {
            get { return (Color)GetValue(SelectedItemHeaderTextColorProperty); }
            set { SetValue(SelectedItemHeaderTextColorProperty, value); }
        }
        public Color SelectedItemHeaderIconColor {
            get { return (Color)GetValue(SelectedItemHeaderIconColorProperty); }
            set { SetValue(SelectedItemHeaderIconColorProperty, value); }
        }
        public Color SelectedItemHeaderBackgroundColor {
            get { return (Color)GetValue(SelectedItemHeaderBackgroundColorProperty); }
            set { SetValue(SelectedItemHeaderBackgroundColorProperty, value); }
        }
        public Color SelectedItemIndicatorColor {
            get { return (Color)GetValue(SelectedItemIndicatorColorProperty); }
            set { SetValue(SelectedItemIndicatorColorProperty, value); }
        }
        public double SelectedItemIndicatorHeight {
            get { return (double)GetValue(SelectedItemIndicatorHeightProperty); }
            set { SetValue(SelectedItemIndicatorHeightProperty, value); }
        }
        public bool IsSelectedItemIndicatorVisible {
            get { return (bool)GetValue(IsSelectedItemIndicatorVisibleProperty); }
            set { SetValue(IsSelectedItemIndicatorVisibleProperty, value); }
        }
        public double HeaderPanelIndent {
            get { return (double)GetValue(HeaderPanelIndentProperty); }
            set { SetValue(HeaderPanelIndentProperty, value); }
        }
        public Color HeaderPanelBackgroundColor {
            get { return (Color)GetValue(HeaderPanelBackgroundColorProperty); }
            set { SetValue(HeaderPanelBackgroundColorProperty, value); }
        }
        public double HeaderPanelShadowHeight {
            get { return (double)GetValue(HeaderPanelShadowHeightProperty); }
            set { SetValue(HeaderPanelShadowHeightProperty, value); }
        }
        public Color HeaderPanelShadowColor {
            get { return (Color)GetValue(HeaderPanelShadowColorProperty); }
            set { SetValue(HeaderPanelShadowColorProperty, value); }
        }
        public double HeaderPanelShadowRadius {
            get {
                return (double)GetValue(HeaderPanelShadowRadiusProperty);
            }
            set {
                SetValue(HeaderPanelShadowRadiusProperty, value);
            }
        }
        public bool IsHeaderPanelShadowVisible {
            get { return (bool)GetValue(IsHeaderPanelShadowVisibleProperty); }
            set { SetValue(IsHeaderPanelShadowVisibleProperty, value); }
        }
        /// <summary>
        /// Items is the owned collection itself, not a copy. Adding or removing tabs through it
        /// raises CollectionChanged, which can trigger the first-tab selection wired up in the
        /// constructor.
        /// </summary>
        public IList<TabViewItem> Items { get { return tabItemCollection; } }
        /// <summary>
        /// Count and element lookups go through Items even when an ItemsSource is set, so
        /// ITabControl always sees tab objects rather than data elements.
        /// </summary>
        int ITabControl.ItemsCount { get { return Items.Count(); } }
        /// <summary>
        /// ElementAtOrDefault gives null for an index outside Items, so callers get null instead of
        /// an exception.
        /// </summary>
        TabItem ITabControl.GetTab(int index) { return Items.ElementAtOrDefault(index); }
        /// <summary>
        /// Returns the tab's position within Items, the same indexing that SelectedItemIndex uses
        /// when there is no ItemsSource.
        /// </summary>
        int ITabControl.GetIndex(TabItem tab) { return Items.IndexOf(tab); }

        /// <summary>
        /// Without a handler the tap is reported as not cancelled. Otherwise every attached handler
        /// runs with the same args object, and the result is whatever Cancel holds after the last
        /// one returns, so a later handler can undo an earlier handler's cancel.
        /// </summary>
        bool ITabControl.RaiseItemHeaderTapped(int index) {
            if (itemHeaderTapped == null) return false;
            var e = new ItemHeaderTappedEventArgs(index);
            itemHeaderTapped(this, e);
            return e.Cancel;
        }
        /// <summary>
        /// While ItemsSource is non-null, SelectedItem holds an element of this sequence and
        /// SelectedItemIndex is a position in it; when it is null, both refer to Items.
        /// </summary>
        public IEnumerable ItemsSource {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }
        public DataTemplate ItemTemplate {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }
        public DataTemplate ItemHeaderTemplate {
            get { return (DataTemplate)GetValue(ItemHeaderTemplateProperty); }
            set { SetValue(ItemHeaderTemplateProperty, value); }
        }
        public string ItemHeaderTextDataMember {
            get { return (string)GetValue(ItemHeaderTextDataMemberProperty); }
            set { SetValue(ItemHeaderTextDataMemberProperty, value); }
        }
        public string ItemHeaderIconDataMember {
            get { return (string)GetValue(ItemHeaderIconDataMemberProperty); }
            set { SetValue(ItemHeaderIconDataMemberProperty, value); }
        }
        public HeaderElements ItemHeaderVisibleElements {
            get { return (HeaderElements)GetValue(ItemHeaderVisibleElementsProperty); }
            set { SetValue(ItemHeaderVisibleElementsProperty, value); }
        }
        public Position ItemHeaderIconPosition {
            get { return (Position)GetValue(ItemHeaderIconPositionProperty); }
            set { SetValue(ItemHeaderIconPositionProperty, value); }
        }
        /// <summary>
        /// Typed as object because, depending on ItemsSource, it holds either a TabViewItem or an
        /// element of the bound data.
        /// </summary>
        public object SelectedItem {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }
        /// <summary>
        /// Defaults to -1, which stays until the callbacks or the constructor's collection handler
        /// set a real position.
        /// </summary>
        public int SelectedItemIndex {
            get { return (int)GetValue(SelectedItemIndexProperty); }
            set { SetValue(SelectedItemIndexProperty, value); }
        }
        public Position HeaderPanelPosition {
            get { return (Position)GetValue(HeaderPanelPositionProperty); }
            set { SetValue(HeaderPanelPositionProperty, value); }
        }
        public ContentAlignment HeaderPanelContentAlignment {
            get { return (ContentAlignment)GetValue(HeaderPanelContentAlignmentProperty); }
            set { SetValue(HeaderPanelContentAlignmentProperty, value); }
        }
        public bool ScrollAnimationEnabled {
            get { return (bool)GetValue(ScrollAnimationEnabledProperty); }
            set { SetValue(ScrollAnimationEnabledProperty, value); }
        }
        public bool SwipeEnabled {
            get { return (bool)GetValue(SwipeEnabledProperty); }
            set { SetValue(SwipeEnabledProperty, value); }
        }
        public ItemHeaderPlacement ItemHeaderPlacementOnSelection {
            get { return (ItemHeaderPlacement)GetValue(ItemHeaderPlacementOnSelectionProperty); }
            set { SetValue(ItemHeaderPlacementOnSelectionProperty, value); }
        }
        public TabItemLength ItemHeaderWidth {
            get { return (TabItemLength)GetValue(ItemHeaderWidthProperty); }
            set { SetValue(ItemHeaderWidthProperty, value); }
        }
        public double ItemHeaderMinWidth {
            get { return (double)GetValue(ItemHeaderMinWidthProperty); }
            set { SetValue(ItemHeaderMinWidthProperty, value); }
        }
        public double ItemHeaderMaxWidth {
            get { return (double)GetValue(ItemHeaderMaxWidthProperty); }
            set { SetValue(ItemHeaderMaxWidthProperty, value); }
        }
        public TabItemLength ItemHeaderHeight {
            get { return (TabItemLength)GetValue(ItemHeaderHeightProperty); }
            set { SetValue(ItemHeaderHeightProperty, value); }
        }
        public double ItemHeaderMinHeight {
            get { return (double)GetValue(ItemHeaderMinHeightProperty); }
            set { SetValue(ItemHeaderMinHeightProperty, value); }
        }
        public double ItemHeaderMaxHeight {
            get { return (double)GetValue(ItemHeaderMaxHeightProperty); }
            set { SetValue(ItemHeaderMaxHeightProperty, value); }
        }
        public TabHeaderLength HeaderPanelHeight {
            get { return (TabHeaderLength)GetValue(HeaderPanelHeightProperty); }
            set { SetValue(HeaderPanelHeightProperty, value); }
        }
        public double HeaderPanelMinHeight {
            get { return (double)GetValue(HeaderPanelMinHeightProperty); }
            set { SetValue(HeaderPanelMinHeightProperty, value); }
        }
        public double HeaderPanelMaxHeight {
            get { return (double)GetValue(HeaderPanelMaxHeightProperty); }
            set { SetValue(HeaderPanelMaxHeightProperty, value); }
        }
        public TabHeaderLength HeaderPanelWidth {
            get { return (TabHeaderLength)GetValue(HeaderPanelWidthProperty); }
            set { SetValue(HeaderPanelWidthProperty, value); }
        }
        public double HeaderPanelMinWidth {
            get { return (double)GetValue(HeaderPanelMinWidthProperty); }
            set { SetValue(HeaderPanelMinWidthProperty, value); }
        }
        public double HeaderPanelMaxWidth {
            get { return (double)GetValue(HeaderPanelMaxWidthProperty); }
            set { SetValue(HeaderPanelMaxWidthProperty, value); }
        }
        public FontAttributes ItemHeaderFontAttributes {
            get { return (FontAttributes)GetValue(ItemHeaderFontAttributesProperty); }
            set { SetValue(ItemHeaderFontAttributesProperty, value); }
        }
        public string ItemHeaderFontFamily {
            get { return (string)GetValue(ItemHeaderFontFamilyProperty); }
            set { SetValue(ItemHeaderFontFamilyProperty, value); }
        }
        public double ItemHeaderFontSize {
            get { return (double)GetValue(ItemHeaderFontSizeProperty); }
            set { SetValue(ItemHeaderFontSizeProperty, value); }
        }
        #endregion
        #region ITabControl
        /// <summary>
        /// The interface event passes handlers to the internal event, which attaches them directly
        /// to the collection's CollectionChanged, so every listener is invoked by the collection
        /// rather than by TabView.
        /// </summary>
        event Internal.NotifyTabItemCollectionChangedEventHandler ITabControl.ItemsChanged {
            add { ItemsChanged += value; }
            remove { ItemsChanged -= value; }
        }
        internal event Internal.NotifyTabItemCollectionChangedEventHandler ItemsChanged {
            add { tabItemCollection.CollectionChanged += value; }
            remove { tabItemCollection.CollectionChanged -= value; }
        }
        /// <summary>
        /// Handlers are kept in the private delegate field, which RaiseItemHeaderTapped checks for
        /// null before building the args.
        /// </summary>
        public event ItemHeaderTappedEventHandler ItemHeaderTapped {
            add { itemHeaderTapped += value; }
            remove { itemHeaderTapped -= value; }
        }

        /// <summary>
        /// Created once in the constructor and never replaced; it backs Items and receives
        /// ItemsSource data, so every tab-related path goes through this single instance.
        /// </summary>
        private readonly TabItemCollection<TabViewItem> tabItemCollection;
        /// <summary>
        /// Null until the first ItemHeaderTapped subscription, which is why RaiseItemHeaderTapped
        /// tests it before invoking.
        /// </summary>
        private ItemHeaderTappedEventHandler itemHeaderTapped;
        /// <summary>
        /// Style resolver built from this view in the constructor and handed out unchanged as
        /// ITabControl.ActualStyle.
        /// </summary>
        private DevExpress.XamarinForms.Navigation.Themes.ITabControlStyle style;
        DevExpress.XamarinForms.Navigation.Themes.ITabControlStyle ITabControl.ActualStyle { get { return style; } }
        #endregion
        /// <summary>
        /// The style resolver is assigned before the collection is built, so ActualStyle is already
        /// non-null when the collection receives this instance. The theme is loaded on every
        /// construction, after both fields are set.
        /// When tabs arrive and none is selected, the first is selected, as a native tab view does.
        /// </summary>
        public TabView() {
            this.style = new TabViewStyleResolver(this);
            this.tabItemCollection = new TabItemCollection<TabViewItem>(this, this);
            // Example: Items is empty and SelectedItemIndex is -1. Adding one tab raises
            // CollectionChanged, the count becomes 1, so the index is set to 0, and the index
            // callback then sets SelectedItem to that tab, or to the first ItemsSource element
            // when one is bound. Once the index is 0 or more, later collection changes leave it as
            // it is. The test reads Items.Count, not the ItemsSource sequence.
            this.tabItemCollection.CollectionChanged += (sender, e) => { if(SelectedItemIndex < 0 && Items.Count > 0) SelectedItemIndex = 0; };
            NavigationThemeLoader.Instance.LoadTheme();
        }
        /// <summary>
        /// The base call runs first so that BindingContext already holds the new value when it is
        /// copied to the tabs.
        /// </summary>
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            // Each tab currently in Items gets the view's context as an inherited one, so bindings
            // declared on a tab resolve against the TabView's data, while a context set directly
            // on a tab keeps precedence.
            foreach(var tab in Items)
                BindableObject.SetInheritedBindingContext(tab, BindingContext);
        }

        /// <summary>
        /// Write-only on the interface: ITabControl code can set the view's own BackgroundColor but
        /// cannot read it back through this member.
        /// </summary>
        Color ITabControl.BackgroundColor { set { this.BackgroundColor = value; } }
    }
}
