/*
 * Holds theme-driven tab appearance values and resolves them for a TabPage. TabControlStyle stores
 * eighteen bindable values covering colors, header font, padding, spacing and header panel shadow.
 * It attaches itself to an owning element and is passed to ThemeManager. TabPageStyle and
 * TabViewStyle add nothing beyond a distinct type per owner kind. TabPageStyleResolver answers
 * each of the eighteen values with the one explicitly set on the TabPage if there is one, and
 * otherwise with a TabPageStyle built for that page.
 */
using System.Linq.Expressions;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Themes {
    public class TabControlStyle : Element {
        /// <summary>
        /// This must stay above the property fields, because static initializers run in textual
        /// order and every field below calls Create on it.
        /// </summary>
        static readonly BindableRegistrar<TabControlStyle> registrar = BindableRegistrar.New<TabControlStyle>();
        /// <summary>
        /// Each field is created from an expression that picks the matching instance property, and
        /// the properties below read and write only through these fields, so the bindable field
        /// holds the actual value.
        /// </summary>
        public static readonly BindableProperty BackgroundColorProperty = registrar.Create(it => it.BackgroundColor).AsProperty();
        public static readonly BindableProperty ItemHeaderTextColorProperty = registrar.Create(it => it.ItemHeaderTextColor).AsProperty();
        public static readonly BindableProperty ItemHeaderIconColorProperty = registrar.Create(it => it.ItemHeaderIconColor).AsProperty();
        public static readonly BindableProperty SelectedItemHeaderTextColorProperty = registrar.Create(it => it.SelectedItemHeaderTextColor).AsProperty();
        public static readonly BindableProperty SelectedItemHeaderIconColorProperty = registrar.Create(it => it.SelectedItemHeaderIconColor).AsProperty();
        public static readonly BindableProperty SelectedItemHeaderBackgroundColorProperty = registrar.Create(it => it.SelectedItemHeaderBackgroundColor).AsProperty();
        public static readonly BindableProperty SelectedItemIndicatorColorProperty = registrar.Create(it => it.SelectedItemIndicatorColor).AsProperty();
        /// <summary>
        /// The font attributes, family and size match the parameter list of FontBuilder.CreateFont,
        /// where a null family selects the system font.
        /// </summary>
        public static readonly BindableProperty ItemHeaderFontAttributesProperty = registrar.Create(it => it.ItemHeaderFontAttributes).AsProperty();
        public static readonly BindableProperty ItemHeaderFontFamilyProperty = registrar.Create(it => it.ItemHeaderFontFamily).AsProperty();
        public static readonly BindableProperty ItemHeaderFontSizeProperty = registrar.Create(it => it.ItemHeaderFontSize).AsProperty();
        public static readonly BindableProperty ItemHeaderPaddingProperty = registrar.Create(it => it.ItemHeaderPadding).AsProperty();
        public static readonly BindableProperty ItemHeaderIconSpacingProperty = registrar.Create(it => it.ItemHeaderIconSpacing).AsProperty();
        public static readonly BindableProperty HeaderPanelItemSpacingProperty = registrar.Create(it => it.HeaderPanelItemSpacing).AsProperty();
        public static readonly BindableProperty HeaderPanelIndentProperty = registrar.Create(it => it.HeaderPanelIndent).AsProperty();
        public static readonly BindableProperty HeaderPanelBackgroundColorProperty = registrar.Create(it => it.HeaderPanelBackgroundColor).AsProperty();
        public static readonly BindableProperty HeaderPanelShadowHeightProperty = registrar.Create(it => it.HeaderPanelShadowHeight).AsProperty();
        public static readonly BindableProperty HeaderPanelShadowColorProperty = registrar.Create(it => it.HeaderPanelShadowColor).AsProperty();
        public static readonly BindableProperty HeaderPanelShadowRadiusProperty = registrar.Create(it => it.HeaderPanelShadowRadius).AsProperty();

        /// <summary>
        /// Parent is assigned first, so the style is already attached to its owner when
        /// ThemeManager.Initialize is called.
        /// </summary>
        public TabControlStyle(Element owner) {
            Parent = owner;
            ThemeManager.Initialize(this);
        }

        public Color BackgroundColor {
            get { return (Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }

        public Color ItemHeaderTextColor {
            get { return (Color)GetValue(ItemHeaderTextColorProperty); }
            set { SetValue(ItemHeaderTextColorProperty, value); }
        }

        public Color ItemHeaderIconColor {
            get { return (Color)GetValue(ItemHeaderIconColorProperty); }
            set { SetValue(ItemHeaderIconColorProperty, value); }
        }
        /// <summary>
        /// Selected-state colors are separate bindable values from the plain header colors, so
        /// themes and pages can change them independently.
        /// </summary>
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
        /// <summary>
        /// Shadow height, color and radius are three independent values, and none of them is
        /// derived from another here.
        /// </summary>
        public double HeaderPanelShadowRadius {
            get { return (double)GetValue(HeaderPanelShadowRadiusProperty); }
            set { SetValue(HeaderPanelShadowRadiusProperty, value); }
        }
    }

    /// <summary>
    /// Separate subclasses give page and view owners distinct style types while sharing every
    /// property of TabControlStyle.
    /// </summary>
    public class TabPageStyle : TabControlStyle {
        public TabPageStyle(Element owner) : base(owner) {
        }
    }
    public class TabViewStyle : TabControlStyle {
        public TabViewStyle(Element owner) : base(owner) {
        }
    }

    /// <summary>
    /// Each getter is evaluated on read with no caching, so a value set later on the page or
    /// changed in the style appears immediately.
    /// </summary>
    public class TabPageStyleResolver: ITabControlStyle {
        TabPage owner;
        /// <summary>
        /// The field is typed as the base class, and the constructor stores a TabPageStyle in it.
        /// </summary>
        TabControlStyle controlStyle;

        /// <summary>
        /// Every getter dereferences owner, so the resolver needs a non-null page.
        /// </summary>
        public TabPageStyleResolver(TabPage owner) {
            this.owner = owner;
            controlStyle = new TabPageStyle(owner);
        }

        public Color BackgroundColor {
            // Example: if the page sets BackgroundColor to White, IsSet is true and White is
            // returned; if not, the TabPageStyle value is returned.
            get { return owner.IsSet(TabPage.BackgroundColorProperty) ? owner.BackgroundColor : controlStyle.BackgroundColor; }
        }

        public Color ItemHeaderTextColor {
            get { return owner.IsSet(TabPage.ItemHeaderTextColorProperty) ? owner.ItemHeaderTextColor : controlStyle.ItemHeaderTextColor; }
        }

        public Color ItemHeaderIconColor {
            get { return owner.IsSet(TabPage.ItemHeaderIconColorProperty) ? owner.ItemHeaderIconColor : controlStyle.ItemHeaderIconColor; }
        }
        public Color SelectedItemHeaderTextColor {
            // Selected-item colors resolve apart from the unselected ones, so setting
            // SelectedItemHeaderTextColor on the page leaves ItemHeaderTextColor on its themed
            // value.
            get { return owner.IsSet(TabPage.SelectedItemHeaderTextColorProperty) ? owner.SelectedItemHeaderTextColor : controlStyle.SelectedItemHeaderTextColor; }
        }
        public Color SelectedItemHeaderIconColor {
            get { return owner.IsSet(TabPage.SelectedItemHeaderIconColorProperty) ? owner.SelectedItemHeaderIconColor : controlStyle.SelectedItemHeaderIconColor; }
        }
        public Color SelectedItemHeaderBackgroundColor {
            get { return owner.IsSet(TabPage.SelectedItemHeaderBackgroundColorProperty) ? owner.SelectedItemHeaderBackgroundColor : controlStyle.SelectedItemHeaderBackgroundColor; }
        }
        public Color SelectedItemIndicatorColor {
            get { return owner.IsSet(TabPage.SelectedItemIndicatorColorProperty) ? owner.SelectedItemIndicatorColor : controlStyle.SelectedItemIndicatorColor; }
        }
        public FontAttributes ItemHeaderFontAttributes {
            get { return owner.IsSet(TabPage.ItemHeaderFontAttributesProperty) ? owner.ItemHeaderFontAttributes : controlStyle.ItemHeaderFontAttributes; }
        }
        public string ItemHeaderFontFamily {
            // An explicit null set on the page still counts as set, so null is returned here
            // instead of the style's family.
            get { return owner.IsSet(TabPage.ItemHeaderFontFamilyProperty) ? owner.ItemHeaderFontFamily : controlStyle.ItemHeaderFontFamily; }
        }
        public double ItemHeaderFontSize {
            // Example: a page with ItemHeaderFontSize 14 and a theme size of 16 resolves to 14,
            // and clearing the page value makes it 16 again.
            get { return owner.IsSet(TabPage.ItemHeaderFontSizeProperty) ? owner.ItemHeaderFontSize : controlStyle.ItemHeaderFontSize; }
        }
        public Thickness ItemHeaderPadding {
            // Thickness is resolved as one value, so a page padding replaces all four sides of the
            // style padding with no per-side merging.
            get { return owner.IsSet(TabPage.ItemHeaderPaddingProperty) ? owner.ItemHeaderPadding : controlStyle.ItemHeaderPadding; }
        }
        public double ItemHeaderIconSpacing {
            // Spacing and indent values pass through as given, and the resolver applies no range
            // check, so negative numbers reach callers unchanged.
            get { return owner.IsSet(TabPage.ItemHeaderIconSpacingProperty) ? owner.ItemHeaderIconSpacing : controlStyle.ItemHeaderIconSpacing; }
        }
        public double HeaderPanelItemSpacing {
            get { return owner.IsSet(TabPage.HeaderPanelItemSpacingProperty) ? owner.HeaderPanelItemSpacing : controlStyle.HeaderPanelItemSpacing; }
        }
        public double HeaderPanelIndent {
            get { return owner.IsSet(TabPage.HeaderPanelIndentProperty) ? owner.HeaderPanelIndent : controlStyle.HeaderPanelIndent; }
        }
        public Color HeaderPanelBackgroundColor {
            // The header panel values resolve one by one, so a page can set
            // HeaderPanelBackgroundColor and still keep the themed shadow height, color and
            // radius.
            get { return owner.IsSet(TabPage.HeaderPanelBackgroundColorProperty) ? owner.HeaderPanelBackgroundColor : controlStyle.HeaderPanelBackgroundColor; }
        }
        public double HeaderPanelShadowHeight {
            get { return owner.IsSet(TabPage.HeaderPanelShadowHeightProperty) ? owner.HeaderPanelShadowHeight : controlStyle.HeaderPanelShadowHeight; }
        }
        public Color HeaderPanelShadowColor {
            get { return owner.IsSet(TabPage.HeaderPanelShadowColorProperty) ? owner.HeaderPanelShadowColor : controlStyle.HeaderPanelShadowColor; }
        }
        public double HeaderPanelShadowRadius {
            // This is the last of the eighteen values, and any property added to ITabControlStyle
            // needs its own IsSet check here against the matching TabPage key.
            get { return owner.IsSet(TabPage.HeaderPanelShadowRadiusProperty) ? owner.HeaderPanelShadowRadius : controlStyle.HeaderPanelShadowRadius; }
        }
    }
}
