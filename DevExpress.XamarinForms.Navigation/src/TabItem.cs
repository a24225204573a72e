/*
 * Holds one tab's header appearance and sizing settings as bindable properties, and resolves the
 * effective header size by falling back to a shared ITabItemSizeSettings instance whenever a
 * per-item value is left unset. A length counts as unset when IsDefault is true, and a number
 * counts as unset when it is NaN or -1. Subclasses supply the content view, header text and header
 * icon. Internal helpers pass the item's BindingContext on to its content and header views, and
 * translate a settings property name into the matching Actual* property name. The Actual* getters
 * read globalSizeSettings, so it must be assigned through an internal constructor or
 * SetGlobalTabSizeSettings before they fall back.
 */
using System.Linq.Expressions;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Themes;
using DevExpress.XamarinForms.Navigation.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation {
	public abstract class TabItem : Element {
		public static readonly BindableProperty HeaderContentProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, View>(o => o.HeaderContent, null);
		public static readonly BindableProperty HeaderVisibleElementsProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, HeaderElements>(o => o.HeaderVisibleElements, HeaderElements.TextAndIcon);
		public static readonly BindableProperty HeaderIconPositionProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, Position>(o => o.HeaderIconPosition, Position.Left);
		public static readonly BindableProperty HeaderWidthProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, TabItemLength>(o => o.HeaderWidth, TabItemLength.Default);
		/// <summary>
		/// NaN marks the value as unset, so ActualHeaderMinWidth falls back to the shared settings
		/// until a real number is assigned; the other NaN-defaulted sizes here work the same way.
		/// </summary>
		public static readonly BindableProperty HeaderMinWidthProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, double>(o => o.HeaderMinWidth, double.NaN);
		public static readonly BindableProperty HeaderMaxWidthProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, double>(o => o.HeaderMaxWidth, double.NaN);
		public static readonly BindableProperty HeaderHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, TabItemLength>(o => o.HeaderHeight, TabItemLength.Default);
		public static readonly BindableProperty HeaderMinHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, double>(o => o.HeaderMinHeight, double.NaN);
		public static readonly BindableProperty HeaderMaxHeightProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, double>(o => o.HeaderMaxHeight, double.NaN);
		public static readonly BindableProperty HeaderFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, FontAttributes>(o => o.HeaderFontAttributes, FontAttributes.None);
		public static readonly BindableProperty HeaderFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, string>(o => o.HeaderFontFamily, null);
		/// <summary>
		/// -1 is the unset value for font size; unlike the size properties, this class has no
		/// Actual* fallback for it.
		/// </summary>
		public static readonly BindableProperty HeaderFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, double>(o => o.HeaderFontSize, -1d);
		public static readonly BindableProperty HeaderTextColorProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, Color>(o => o.HeaderTextColor, Color.Default);
		public static readonly BindableProperty HeaderIconColorProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, Color>(o => o.HeaderIconColor, Color.Default);
		public static readonly BindableProperty HeaderIconSpacingProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, double>(o => o.HeaderIconSpacing, double.NaN);
		/// <summary>
		/// Thickness(double.NaN) sets all four sides to NaN, so an unset padding can be told apart
		/// from a real zero padding.
		/// </summary>
		public static readonly BindableProperty HeaderPaddingProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, Thickness>(o => o.HeaderPadding, new Thickness(double.NaN));
		public static readonly BindableProperty SelectedHeaderTextColorProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, Color>(o => o.SelectedHeaderTextColor, Color.Default);
		public static readonly BindableProperty SelectedHeaderIconColorProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, Color>(o => o.SelectedHeaderIconColor, Color.Default);
		public static readonly BindableProperty SelectedHeaderBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<TabItem, Color>(o => o.SelectedHeaderBackgroundColor, Color.Default);
		/// <summary>
		/// Shared size defaults used by the Actual* getters; it stays null after the public
		/// constructor, and the getters dereference it without a null check whenever the per-item
		/// value is unset.
		/// </summary>
		ITabItemSizeSettings globalSizeSettings;
		/// <summary>
		/// Does not assign globalSizeSettings, so SetGlobalTabSizeSettings must run before any
		/// Actual* getter reaches its fallback.
		/// </summary>
		public TabItem() {
			ThemeManager.Initialize(this);
		}
		/// <summary>
		/// Assigns the size settings, Parent and BindingContext first, and only then calls
		/// ThemeManager.Initialize, so the item is already attached when theming runs.
		/// </summary>
		internal TabItem(ITabItemSizeSettings settings, Element parent, object context) {
			this.SetGlobalTabSizeSettings(settings);
			Parent = parent;
			BindingContext = context;
			ThemeManager.Initialize(this);
		}
		/// <summary>
		/// Same as the constructor above but leaves BindingContext untouched, so it is inherited or
		/// set later.
		/// </summary>
		internal TabItem(ITabItemSizeSettings settings, Element parent) {
			this.SetGlobalTabSizeSettings(settings);
			Parent = parent;
			ThemeManager.Initialize(this);
		}
		/// <summary>
		/// Swaps the fallback source without raising any property change, so bound consumers of the
		/// Actual* values are not notified by this call.
		/// </summary>
		internal void SetGlobalTabSizeSettings(ITabItemSizeSettings settings) {
			this.globalSizeSettings = settings;
		}
		public View HeaderContent {
			get { return (View)GetValue(HeaderContentProperty); }
			set { SetValue(HeaderContentProperty, value); }
		}
		public HeaderElements HeaderVisibleElements {
			get { return (HeaderElements)GetValue(HeaderVisibleElementsProperty); }
			set { SetValue(HeaderVisibleElementsProperty, value); }
		}
		public Position HeaderIconPosition {
			get { return (Position)GetValue(HeaderIconPositionProperty); }
			set { SetValue(HeaderIconPositionProperty, value); }
		}
		public TabItemLength HeaderWidth {
			get { return (TabItemLength)GetValue(HeaderWidthProperty); }
			set { SetValue(HeaderWidthProperty, value); }
		}
		public double HeaderMinWidth {
			get { return (double)GetValue(HeaderMinWidthProperty); }
			set { SetValue(HeaderMinWidthProperty, value); }
		}
		public double HeaderMaxWidth {
			get { return (double)GetValue(HeaderMaxWidthProperty); }
			set { SetValue(HeaderMaxWidthProperty, value); }
		}
		public TabItemLength HeaderHeight {
			get { return(TabItemLength)GetValue(HeaderHeightProperty); }
			set { SetValue(HeaderHeightProperty, value); }
		}
		public double HeaderMinHeight {
			get { return (double)GetValue(HeaderMinHeightProperty); }
			set { SetValue(HeaderMinHeightProperty, value); }
		}
		public double HeaderMaxHeight {
			get { return (double)GetValue(HeaderMaxHeightProperty); }
			set { SetValue(HeaderMaxHeightProperty, value); }
		}
		public Color HeaderTextColor {
			get { return (Color)GetValue(HeaderTextColorProperty); }
			set { SetValue(HeaderTextColorProperty, value); }
		}
		public Color HeaderIconColor {
			get { return (Color)GetValue(HeaderIconColorProperty); }
			set { SetValue(HeaderIconColorProperty, value); }
		}
		public double HeaderIconSpacing {
			get { return (double)GetValue(HeaderIconSpacingProperty); }
			set { SetValue(HeaderIconSpacingProperty, value); }
		}
		public Thickness HeaderPadding {
			get { return (Thickness)GetValue(HeaderPaddingProperty); }
			set { SetValue(HeaderPaddingProperty, value); }
		}
		public Color SelectedHeaderTextColor {
			get { return (Color)GetValue(SelectedHeaderTextColorProperty); }
			set { SetValue(SelectedHeaderTextColorProperty, value); }
		}
		public Color SelectedHeaderIconColor {
			get { return (Color)GetValue(SelectedHeaderIconColorProperty); }
			set { SetValue(SelectedHeaderIconColorProperty, value); }
		}
		public Color SelectedHeaderBackgroundColor {
			get { return (Color)GetValue(SelectedHeaderBackgroundColorProperty); }
			set { SetValue(SelectedHeaderBackgroundColorProperty, value); }
		}
		public FontAttributes HeaderFontAttributes {
			get { return (FontAttributes)GetValue(HeaderFontAttributesProperty); }
			set { SetValue(HeaderFontAttributesProperty, value); }
		}
		public string HeaderFontFamily {
			get { return (string)GetValue(HeaderFontFamilyProperty); }
			set { SetValue(HeaderFontFamilyProperty, value); }
		}
		public double HeaderFontSize {
			get { return (double)GetValue(HeaderFontSizeProperty); }
			set { SetValue(HeaderFontSizeProperty, value); }
		}
		/// <summary>
		/// Returns the shared width only while HeaderWidth is still TabItemLength.Default; any
		/// explicit length, including one equal to the shared value, wins.
		/// </summary>
		internal TabItemLength ActualHeaderWidth {
			get {
				if(HeaderWidth.IsDefault)
					return globalSizeSettings.ItemHeaderWidth;
				return HeaderWidth;
			}
		}
		/// <summary>
		/// Example: HeaderMinWidth at its NaN default or set to -1 returns
		/// globalSizeSettings.ItemHeaderMinWidth, while 0 is returned as 0 and is not replaced.
		/// </summary>
		internal double ActualHeaderMinWidth {
			get {
				if(HeaderMinWidth == -1 || double.IsNaN(HeaderMinWidth))
					return globalSizeSettings.ItemHeaderMinWidth;
				return HeaderMinWidth;
			}
		}
		internal double ActualHeaderMaxWidth {
			get {
				if(HeaderMaxWidth == -1 || double.IsNaN(HeaderMaxWidth))
					return globalSizeSettings.ItemHeaderMaxWidth;
				return HeaderMaxWidth;
			}
		}
		/// <summary>
		/// Same rule as ActualHeaderWidth, applied to the height.
		/// </summary>
		internal TabItemLength ActualHeaderHeight {
			get {
				if(HeaderHeight.IsDefault)
					return globalSizeSettings.ItemHeaderHeight;
				return HeaderHeight;
			}
		}
		/// <summary>
		/// Same NaN-or--1 fallback rule as ActualHeaderMinWidth, applied to the minimum height.
		/// </summary>
		internal double ActualHeaderMinHeight {
			get {
				if(HeaderMinHeight == -1 || double.IsNaN(HeaderMinHeight))
					return globalSizeSettings.ItemHeaderMinHeight;
				return HeaderMinHeight;
			}
		}
		internal double ActualHeaderMaxHeight {
			get {
				if(HeaderMaxHeight == -1 || double.IsNaN(HeaderMaxHeight))
					return globalSizeSettings.ItemHeaderMaxHeight;
				return HeaderMaxHeight;
			}
		}
		/// <summary>
		/// Exposes the protected OnPropertyChanged so other internal code can raise a notification
		/// by name, for example one of the names returned by GetItemParentPropertyName.
		/// </summary>
		internal void RaisePropertyChanged(string propertyName) { OnPropertyChanged(propertyName); }
		/// <summary>
		/// Does nothing when the subclass returns null content; otherwise it uses
		/// SetInheritedBindingContext, which does not override a binding context set directly on
		/// the content view.
		/// </summary>
		internal void UpdateContentsBindingContext() {
			var content = GetContent();
			if(content != null)
				SetInheritedBindingContext(content, BindingContext);
		}
		/// <summary>
		/// Same as UpdateContentsBindingContext but for HeaderContent, which is a bindable property
		/// here rather than a subclass override.
		/// </summary>
		internal void UpdateHeadersBindingContext() {
			var headerContent = HeaderContent;
			if(headerContent != null)
				SetInheritedBindingContext(headerContent, BindingContext);
		}
		/// <summary>
		/// Each concrete item decides where its content, header text and header icon come from;
		/// this class only reads them through these three methods.
		/// </summary>
		internal abstract VisualElement GetContent();
		internal abstract string GetHeaderText();
		internal abstract ImageSource GetHeaderIcon();
		/// <summary>
		/// Maps a shared-settings property name to the Actual* property that depends on it, e.g.
		/// "ItemHeaderMinWidth" gives "ActualHeaderMinWidth"; any other name, including null, gives
		/// string.Empty.
		/// </summary>
		internal static string GetItemParentPropertyName(string propertyName) {
			switch(propertyName) {
				case "ItemHeaderWidth": return "ActualHeaderWidth";
				case "ItemHeaderMaxWidth": return "ActualHeaderMaxWidth";
				case "ItemHeaderMinWidth": return "ActualHeaderMinWidth";
				case "ItemHeaderHeight": return "ActualHeaderHeight";
				case "ItemHeaderMaxHeight": return "ActualHeaderMaxHeight";
				case "ItemHeaderMinHeight": return "ActualHeaderMinHeight";
				default: return string.Empty;
			}
		}
	}
}
