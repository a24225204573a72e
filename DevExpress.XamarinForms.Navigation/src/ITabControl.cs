/*
 * Declares what a tab control exposes: header text, icon and padding styling, selected-item colors
 * and indicator, header panel layout and shadow, item source and templates, selection, and fonts.
 * It extends ITabItemSizeSettings, so item header width and height limits come from that
 * interface, while the panel itself is sized with TabHeaderLength values. Tabs are reached by
 * index through ItemsCount, GetTab and GetIndex. ItemsChanged, ItemHeaderTapped and
 * PropertyChanged report changes, and ActualStyle supplies read-only values for many of the same
 * color, font and spacing properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation {
    using DevExpress.XamarinForms.Navigation.Themes;
    using System.ComponentModel;

    interface ITabControl :
        Internal.ITabItemSizeSettings {
        #region header item

        Color ItemHeaderIconColor { get; set; }
        Color ItemHeaderTextColor { get; set; }
        Thickness ItemHeaderPadding { get; set; }
        double ItemHeaderIconSpacing { get; set; }

        double HeaderPanelItemSpacing { get; set; }

        Color SelectedItemHeaderTextColor { get; set; }
        Color SelectedItemHeaderIconColor { get; set; }
        Color SelectedItemHeaderBackgroundColor { get; set; }

        Color SelectedItemIndicatorColor { get; set; }
        double SelectedItemIndicatorHeight { get; set; }
        bool IsSelectedItemIndicatorVisible { get; set; }


        double HeaderPanelIndent { get; set; }
        Color HeaderPanelBackgroundColor { get; set; }

        double HeaderPanelShadowHeight { get; set; }
        Color HeaderPanelShadowColor { get; set; }
        double HeaderPanelShadowRadius { get; set; }
        bool IsHeaderPanelShadowVisible { get; set; }
        #endregion

        IEnumerable ItemsSource { get; set; }
        DataTemplate ItemTemplate { get; set; }
        DataTemplate ItemHeaderTemplate { get; set; }

        HeaderElements ItemHeaderVisibleElements { get; set; }
        Position ItemHeaderIconPosition { get; set; }

        /// <summary>
        /// Selection is exposed both as an object and as an index; this interface does not define
        /// how the two stay in step.
        /// </summary>
        object SelectedItem { get; set; }
        int SelectedItemIndex { get; set; }


        Position HeaderPanelPosition { get; set; }
        ContentAlignment HeaderPanelContentAlignment { get; set; }

        bool ScrollAnimationEnabled { get; set; }
        bool SwipeEnabled { get; set; }

        ItemHeaderPlacement ItemHeaderPlacementOnSelection { get; set; }

        /// <summary>
        /// Panel sizes use TabHeaderLength, while the inherited item header sizes use
        /// TabItemLength.
        /// </summary>
        TabHeaderLength HeaderPanelHeight { get; set; }
        double HeaderPanelMinHeight { get; set; }
        double HeaderPanelMaxHeight { get; set; }

        TabHeaderLength HeaderPanelWidth { get; set; }
        double HeaderPanelMinWidth { get; set; }
        double HeaderPanelMaxWidth { get; set; }


        FontAttributes ItemHeaderFontAttributes { get; set; }
        String ItemHeaderFontFamily { get; set; }
        double ItemHeaderFontSize { get; set; }

        /// <summary>
        /// Write-only, as in IDrawerControl.
        /// </summary>
        Color BackgroundColor { set; }

        /// <summary>
        /// Uses the internal delegate that carries NotifyTabItemCollectionChangedEventArgs.
        /// </summary>
        event Internal.NotifyTabItemCollectionChangedEventHandler ItemsChanged;

        event ItemHeaderTappedEventHandler ItemHeaderTapped;

        /// <summary>
        /// The standard PropertyChangedEventHandler, so callers can watch property changes through
        /// the interface alone.
        /// </summary>
        event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Takes the index of the tapped header and returns a bool.
        /// </summary>
        bool RaiseItemHeaderTapped(int index);

        int ItemsCount { get; }
        TabItem GetTab(int index);
        int GetIndex(TabItem tab);

        ITabControlStyle ActualStyle { get; }
    }
}
