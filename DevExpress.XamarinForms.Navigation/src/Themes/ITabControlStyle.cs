/*
 * Read-only tab control style values, returned by ITabControl.ActualStyle, with one getter for
 * each of many of its color, font, padding, spacing and shadow settings.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Themes {
    interface ITabControlStyle {
        Color BackgroundColor { get; }

        Color ItemHeaderTextColor { get; }
        Color ItemHeaderIconColor { get; }

        Color SelectedItemHeaderTextColor { get; }
        Color SelectedItemHeaderIconColor { get; }
        Color SelectedItemHeaderBackgroundColor { get; }

        /// <summary>
        /// Only the indicator color is styled; SelectedItemIndicatorHeight and
        /// IsSelectedItemIndicatorVisible have no style value.
        /// </summary>
        Color SelectedItemIndicatorColor { get; }

        FontAttributes ItemHeaderFontAttributes { get; }
        string ItemHeaderFontFamily { get; }
        double ItemHeaderFontSize { get; }
        Thickness ItemHeaderPadding { get; }

        double ItemHeaderIconSpacing { get; }

        double HeaderPanelItemSpacing { get; }
        double HeaderPanelIndent { get; }

        Color HeaderPanelBackgroundColor { get; }

        /// <summary>
        /// The shadow's size and color are here, but IsHeaderPanelShadowVisible has no counterpart.
        /// </summary>
        double HeaderPanelShadowHeight { get; }
        Color HeaderPanelShadowColor { get; }
        double HeaderPanelShadowRadius { get; }
    }
}
