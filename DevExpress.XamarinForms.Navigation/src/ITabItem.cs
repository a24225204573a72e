/*
 * Declares what one tab supplies: read-only content, header text and icon, plus settable header
 * layout, size limits, colors and font. Its header members are per-tab counterparts of
 * ITabControl's ItemHeader and SelectedItemHeader settings, without the Item prefix.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation {
    interface ITabItem 
    {
        /// <summary>
        /// Only Content, HeaderText and HeaderIcon are get-only; every other member can also be
        /// set.
        /// </summary>
        VisualElement Content { get; }
        string HeaderText { get; }
        ImageSource HeaderIcon { get; }


        HeaderElements HeaderVisibleElements { get; set; }
        Position HeaderIconPosition { get; set; }

        TabItemLength HeaderWidth { get; set; }
        double HeaderMinWidth { get; set; }
        double HeaderMaxWidth { get; set; }

        TabItemLength HeaderHeight { get; set; }
        double HeaderMinHeight { get; set; }
        double HeaderMaxHeight { get; set; }



        Color HeaderTextColor { get; set; }
        Color HeaderIconColor { get; set; }
        double HeaderIconSpacing { get; set; }
        Thickness HeaderPadding { get; set; }


        Color SelectedHeaderTextColor { get; set; }
        Color SelectedHeaderIconColor { get; set; }
        Color SelectedHeaderBackgroundColor { get; set; }

        FontAttributes HeaderFontAttributes { get; set; }
        string HeaderFontFamily { get; set; }
        double HeaderFontSize { get; set; }
    }
}
