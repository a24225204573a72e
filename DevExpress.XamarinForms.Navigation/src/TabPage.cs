/*
 * A tabbed page whose tabs either come from Items, filled directly or from XAML children, or are
 * driven by ItemsSource, which is forwarded to the tab item collection whenever it changes.
 * Appearance and layout settings are bindable properties that the page only stores; the tab
 * rendering code reads them through the ITabControl and ITabItemSizeSettings interfaces, together
 * with a style resolver exposed as ActualStyle. SelectedItem and SelectedItemIndex are two-way
 * properties kept in step by two change callbacks. Those callbacks look values up in ItemsSource,
 * or in Items when no source is set. Header taps, collection changes, the back button and binding
 * context changes are relayed between the page, its tabs and their content.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Navigation.Internal;
using DevExpress.XamarinForms.Navigation.Themes;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Navigation {
	/// <summary>
	/// Children declared inside the page in XAML are added to Items.
	/// </summary>
	[ContentProperty("Items")]
	public class TabPage : Page, ITabControl, ITabItemSizeSettings {
		#region Static 

		/// <summary>
		/// Shared default for the header text, selected header text and selection indicator colors,
		/// so those three start out matching.
		/// </summary>
		static Color defaultColor = Color.FromHex("#6200ee");
		/// <summary>
		/// ItemsSource is one-way, and each change is handed to the tab item collection through
		/// OnItemsSourceChanged.
		/// </summary>
		public static readonly BindableProperty ItemsSourceProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, IEnumerable>(o => o.ItemsSource, null,
				BindingMode.OneWay, propertyChanged: OnItemsSourceChanged);
		public static readonly BindableProperty ItemTemplateProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, DataTemplate>(o => o.ItemTemplate, null);
		public static readonly BindableProperty ItemHeaderTemplateProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, DataTemplate>(o => o.ItemHeaderTemplate, null);
		public static readonly BindableProperty ItemHeaderVisibleElementsProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, HeaderElements>(o => o.ItemHeaderVisibleElements, HeaderElements.Default);
		public static readonly BindableProperty ItemHeaderIconPositionProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, Position>(o => o.ItemHeaderIconPosition, Position.Top);
		/// <summary>
		/// SelectedItem and SelectedItemIndex are both two-way. Their defaults of null and -1 agree
		/// with each other, and each property has a change callback that updates the other.
		/// </summary>
		public static readonly BindableProperty SelectedItemProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, object>(o => o.SelectedItem, null, BindingMode.TwoWay, null, OnSelectedItemChanged);
		public static readonly BindableProperty SelectedItemIndexProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, int>(o => o.SelectedItemIndex, -1, BindingMode.TwoWay, null, OnSelectedItemIndexChanged);
		public static readonly BindableProperty HeaderPanelPositionProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, Position>(o => o.HeaderPanelPosition, Position.Top);
		public static readonly BindableProperty HeaderPanelContentAlignmentProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, ContentAlignment>(o => o.HeaderPanelContentAlignment, ContentAlignment.Center);
		public static readonly BindableProperty ScrollAnimationEnabledProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, bool>(o => o.ScrollAnimationEnabled, true);
		public static readonly BindableProperty SwipeEnabledProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, bool>(o => o.SwipeEnabled, true);
		public static readonly BindableProperty ItemHeaderWidthProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, TabItemLength>(o => o.ItemHeaderWidth, TabItemLength.Auto);
		/// <summary>
		/// Minimum and maximum header sizes default to -1. The page stores whatever is set and
		/// exposes it to the layout code without checking it.
		/// </summary>
		public static readonly BindableProperty ItemHeaderMinWidthProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, double>(o => o.ItemHeaderMinWidth, -1);
		public static readonly BindableProperty ItemHeaderMaxWidthProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, double>(o => o.ItemHeaderMaxWidth, -1);
		public static readonly BindableProperty ItemHeaderHeightProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, TabItemLength>(o => o.ItemHeaderHeight, TabItemLength.Auto);
		public static readonly BindableProperty ItemHeaderMinHeightProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, double>(o => o.ItemHeaderMinHeight, -1);
		public static readonly BindableProperty ItemHeaderMaxHeightProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, double>(o => o.ItemHeaderMaxHeight, -1);
		public static readonly BindableProperty HeaderPanelHeightProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, TabHeaderLength>(o => o.HeaderPanelHeight, TabHeaderLength.Auto);
		/// <summary>
		/// The header panel height defaults to Auto with a minimum of 48 and a maximum of 100. The
		/// width defaults to Auto with a range of 48 to 360. The values are stored as given, so
		/// keeping the minimum at or below the maximum is up to the caller.
		/// </summary>
		public static readonly BindableProperty HeaderPanelMinHeightProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, double>(o => o.HeaderPanelMinHeight, 48);
		public static readonly BindableProperty HeaderPanelMaxHeightProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, double>(o => o.HeaderPanelMaxHeight, 100);
		public static readonly BindableProperty HeaderPanelWidthProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, TabHeaderLength>(o => o.HeaderPanelWidth, TabHeaderLength.Auto);
		public static readonly BindableProperty HeaderPanelMinWidthProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, double>(o => o.HeaderPanelMinWidth, 48);
		public static readonly BindableProperty HeaderPanelMaxWidthProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, double>(o => o.HeaderPanelMaxWidth, 360);
		public static readonly BindableProperty ItemHeaderTextColorProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, Color>(o => o.ItemHeaderTextColor, defaultColor);
		public static readonly BindableProperty ItemHeaderIconColorProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, Color>(o => o.ItemHeaderIconColor, Color.Default);
		public static readonly BindableProperty ItemHeaderFontAttributesProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, FontAttributes>(o => o.ItemHeaderFontAttributes, FontAttributes.None);
		public static readonly BindableProperty ItemHeaderFontFamilyProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, string>(o => o.ItemHeaderFontFamily, null);
		public static readonly BindableProperty ItemHeaderFontSizeProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, double>(o => o.ItemHeaderFontSize, -1);
		/// <summary>
		/// The two-argument Thickness gives 16 on the left and right and 12 on the top and bottom
		/// of each header.
		/// </summary>
		public static readonly BindableProperty ItemHeaderPaddingProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, Thickness>(o => o.ItemHeaderPadding, new Thickness(16, 12));
		public static readonly BindableProperty ItemHeaderIconSpacingProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, double>(o => o.ItemHeaderIconSpacing, 0);
		public static readonly BindableProperty HeaderPanelItemSpacingProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, double>(o => o.HeaderPanelItemSpacing, 0);
		public static readonly BindableProperty SelectedItemHeaderTextColorProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, Color>(o => o.SelectedItemHeaderTextColor, defaultColor);
		public static readonly BindableProperty SelectedItemHeaderIconColorProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, Color>(o => o.SelectedItemHeaderIconColor, Color.Default);
		public static readonly BindableProperty SelectedItemHeaderBackgroundColorProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, Color>(o => o.SelectedItemHeaderBackgroundColor, Color.Default);
		public static readonly BindableProperty SelectedItemIndicatorColorProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, Color>(o => o.SelectedItemIndicatorColor, defaultColor);
		public static readonly BindableProperty SelectedItemIndicatorHeightProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, double>(o => o.SelectedItemIndicatorHeight, 2);
		public static readonly BindableProperty IsSelectedItemIndicatorVisibleProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, bool>(o => o.IsSelectedItemIndicatorVisible, true);
		public static readonly BindableProperty ItemHeaderPlacementOnSelectionProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, ItemHeaderPlacement>(o => o.ItemHeaderPlacementOnSelection, ItemHeaderPlacement.None);
		public static readonly BindableProperty HeaderPanelIndentProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, double>(o => o.HeaderPanelIndent, 52);
		public static readonly BindableProperty HeaderPanelBackgroundColorProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, Color>(o => o.HeaderPanelBackgroundColor, Color.White);
		public static readonly BindableProperty HeaderPanelShadowHeightProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, double>(o => o.HeaderPanelShadowHeight, 1);
		public static readonly BindableProperty HeaderPanelShadowColorProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, Color>(o => o.HeaderPanelShadowColor, Color.Gray);
		public static readonly BindableProperty HeaderPanelShadowRadiusProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, double>(o => o.HeaderPanelShadowRadius, 0);
		public static readonly BindableProperty IsHeaderPanelShadowVisibleProperty =
			BindingUtils.Instance.CreateBindableProperty<TabPage, bool>(o => o.IsHeaderPanelShadowVisible, true);
		/// <summary>
		/// Only forwards the new source; what tabs the collection yields for it, including for
		/// null, is decided there.
		/// </summary>
		static void OnItemsSourceChanged(BindableObject obj, object oldValue, object newValue) {
			((TabPage)obj).tabItemCollection.SetItemsSource(newValue);
		}
		/// <summary>
		/// SelectedItem is the ItemsSource element (or, without ItemsSource, the tab) at
		/// SelectedItemIndex; setting either one sets the other.
		/// </summary>
		static void OnSelectedItemChanged(BindableObject obj, object oldValue, object newValue) {
			TabPage page = (TabPage)obj;
			// IndexOf on a fresh copy of the sequence returns the first match or -1. Example: with
			// A, B and C, setting B gives index 1, whose callback reads element 1, which is B
			// again, and the exchange stops because the value is unchanged. An object not in the
			// list gives index -1, whose callback sets SelectedItem to null, so a foreign value
			// does not stay selected. With duplicates the first position wins.
			page.SelectedItemIndex = (page.ItemsSource ?? page.Items).Cast<object>().ToList().IndexOf(newValue);
		}
		static void OnSelectedItemIndexChanged(BindableObject obj, object oldValue, object newValue) {
			TabPage page = (TabPage)obj;
			// ElementAtOrDefault yields null for a negative or too-large index instead of
			// throwing. Example: with three tabs and B selected, setting index 5 makes
			// SelectedItem null. Its callback finds null at -1 and resets the index to -1. If
			// SelectedItem was already null, nothing changes and the index stays at 5.
			page.SelectedItem = (page.ItemsSource ?? page.Items).Cast<object>().ElementAtOrDefault((int)newValue);
		}
		#endregion

		/// <summary>
		/// Backing store for Items, built once in the constructor; its CollectionChanged event is
		/// what ItemsChanged exposes.
		/// </summary>
		readonly TabItemCollection<TabPageItem> tabItemCollection;
		/// <summary>
		/// Backing delegate for ItemHeaderTapped, kept as a field so RaiseItemHeaderTapped can test
		/// for subscribers and invoke them directly.
		/// </summary>
		ItemHeaderTappedEventHandler itemHeaderTapped;
		/// <summary>
		/// Style resolver built for this page in the constructor and handed out as
		/// ITabControl.ActualStyle.
		/// </summary>
		ITabControlStyle style;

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
			get { return (double)GetValue(HeaderPanelShadowRadiusProperty); }
			set { SetValue(HeaderPanelShadowRadiusProperty, value); }
		}
		public bool IsHeaderPanelShadowVisible {
			get { return (bool)GetValue(IsHeaderPanelShadowVisibleProperty); }
			set { SetValue(IsHeaderPanelShadowVisibleProperty, value); }
		}
		/// <summary>
		/// Returns the live collection, not a copy, so additions and removals made through this
		/// list act on the collection the tab control reads.
		/// </summary>
		public IList<TabPageItem> Items {
			get { return tabItemCollection; }
		}
		/// <summary>
		/// The count comes from Items even when ItemsSource is set, so it reflects whatever tabs
		/// the collection currently holds.
		/// </summary>
		int ITabControl.ItemsCount {
			get { return Items.Count; }
		}
		/// <summary>
		/// Tabs are returned by position in Items; out-of-range handling is left to the
		/// collection's indexer.
		/// </summary>
		TabItem ITabControl.GetTab(int index) {
			return Items?[index];
		}
		int ITabControl.GetIndex(TabItem tab) {
			// Finds the tab's position by comparing it with each entry of Items in order.
			return Xamarin.Forms.Internals.EnumerableExtensions.IndexOf<TabItem>(Items, tab);
		}
		/// <summary>
		/// Setter-only member that lets the tab control push a background color onto the page's own
		/// BackgroundColor.
		/// </summary>
		Color ITabControl.BackgroundColor { set { BackgroundColor = value; } }
		/// <summary>
		/// Returns true only when a subscriber sets Cancel on the event args; with no subscribers a
		/// tap is never cancelled. All subscribers share one args object, so the Cancel value left
		/// by the last handler decides the result.
		/// </summary>
		bool ITabControl.RaiseItemHeaderTapped(int index) {
			if(itemHeaderTapped != null) {
				ItemHeaderTappedEventArgs args = new ItemHeaderTappedEventArgs(index);
				itemHeaderTapped.Invoke(this, args);
				return args.Cancel;
			}
			return false;
		}

		/// <summary>
		/// When set, selection lookups use this sequence instead of Items, so SelectedItem holds
		/// data objects rather than tab pages.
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
		public HeaderElements ItemHeaderVisibleElements {
			get { return (HeaderElements)GetValue(ItemHeaderVisibleElementsProperty); }
			set { SetValue(ItemHeaderVisibleElementsProperty, value); }
		}
		public Position ItemHeaderIconPosition {
			get { return (Position)GetValue(ItemHeaderIconPositionProperty); }
			set { SetValue(ItemHeaderIconPositionProperty, value); }
		}
		public object SelectedItem {
			get { return GetValue(SelectedItemProperty); }
			set { SetValue(SelectedItemProperty, value); }
		}
		/// <summary>
		/// An index of -1 pairs with a null SelectedItem and stands for no selection in the
		/// callbacks and in OnBackButtonPressed.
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
		/// <summary>
		/// The interface event is routed through the internal ItemsChanged, which subscribes
		/// handlers directly to the collection's CollectionChanged; the page keeps no handler list
		/// of its own.
		/// </summary>
		event NotifyTabItemCollectionChangedEventHandler ITabControl.ItemsChanged {
			add { ItemsChanged += value; }
			remove { ItemsChanged -= value; }
		}
		internal event NotifyTabItemCollectionChangedEventHandler ItemsChanged {
			add { tabItemCollection.CollectionChanged += value; }
			remove { tabItemCollection.CollectionChanged -= value; }
		}
		/// <summary>
		/// Custom accessors store handlers in itemHeaderTapped, the field RaiseItemHeaderTapped
		/// reads.
		/// </summary>
		public event ItemHeaderTappedEventHandler ItemHeaderTapped {
			add { itemHeaderTapped += value; }
			remove { itemHeaderTapped -= value; }
		}

		ITabControlStyle ITabControl.ActualStyle { get { return style; } }

		/// <summary>
		/// The style resolver is assigned before the collection is built, so ActualStyle is already
		/// set if the collection uses the page passed to it. The navigation theme loader is called
		/// on every construction.
		/// </summary>
		public TabPage() {
			style = new TabPageStyleResolver(this);
			tabItemCollection = new TabItemCollection<TabPageItem>(this, this);
			NavigationThemeLoader.Instance.LoadTheme();
		}
		/// <summary>
		/// The selected tab's content gets the back button first, and the press is consumed here
		/// only when that content reports it handled. Otherwise the page's default handling runs.
		/// With no selection (index -1) or an index beyond Items, control goes straight to the base
		/// call.
		/// </summary>
		protected override bool OnBackButtonPressed() {
			if(SelectedItemIndex >= 0 && Items.Count > 0 && Items.Count > SelectedItemIndex) {
				// A tab without content is skipped, so the press falls through to the base
				// handler.
				if(Items[SelectedItemIndex]?.Content != null) {
					bool result = Items[SelectedItemIndex].Content.SendBackButtonPressed();
					if(result)
						return true;
				}
			}
			return base.OnBackButtonPressed();
		}
		/// <summary>
		/// The base call runs first so that BindingContext already holds the new value before it is
		/// pushed down. Each tab in Items receives it as an inherited context, so a tab with its
		/// own explicitly set context keeps that one.
		/// </summary>
		protected override void OnBindingContextChanged() {
			base.OnBindingContextChanged();
			foreach(TabPageItem item in Items) {
				SetInheritedBindingContext(item, BindingContext);
			}
		}
	}
}
