/*
 * Declares what a drawer control exposes: three views (header, content, footer), open state,
 * position, behavior, a gesture flag, sizing, scrim, shadow and colors. Each size is a
 * TabItemLength plus min and max doubles, and this pattern repeats for drawer width, drawer height
 * and the header, content and footer heights. ActualStyle returns read-only IDrawerControlStyle
 * values that cover the same background, scrim and shadow settings.
 */
using DevExpress.XamarinForms.Core;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation {
    using DevExpress.XamarinForms.Navigation.Themes;

    interface IDrawerControl
    {
        View DrawerContent { get; set; }
        View DrawerHeaderContent { get; set; }
        View DrawerFooterContent { get; set; }


        bool IsDrawerOpened { get; set; }
        Position DrawerPosition { get; set; }
        DrawerBehavior DrawerBehavior { get; set; }

        bool AreGesturesEnabled { get; set; }



        /// <summary>
        /// Both width and height are declared; nothing shown here says which one applies for a
        /// given DrawerPosition.
        /// </summary>
        TabItemLength DrawerWidth { get; set; }
        double DrawerMaxWidth { get; set; }
        double DrawerMinWidth { get; set; }


        TabItemLength DrawerHeight { get; set; }
        double DrawerMaxHeight { get; set; }
        double DrawerMinHeight { get; set; }


        TabItemLength DrawerHeaderHeight { get; set; }
        double DrawerHeaderMaxHeight { get; set; }
        double DrawerHeaderMinHeight { get; set; }

        TabItemLength DrawerContentHeight { get; set; }
        double DrawerContentMaxHeight { get; set; }
        double DrawerContentMinHeight { get; set; }

        TabItemLength DrawerFooterHeight { get; set; }
        double DrawerFooterMaxHeight { get; set; }
        double DrawerFooterMinHeight { get; set; }


        bool IsScrimEnabled { get; set; }
        Color ScrimColor { get; set; }

        bool IsDrawerShadowVisible { get; set; }
        double DrawerShadowRadius { get; set; }
        Color DrawerShadowColor { get; set; }
        double DrawerShadowHeight { get; set; }


        Color DrawerBackgroundColor { get; set; }

        /// <summary>
        /// MainContent is typed VisualElement, while the three drawer regions are Views.
        /// </summary>
        VisualElement MainContent { get; set; }
        /// <summary>
        /// Write-only here, unlike DrawerBackgroundColor, which can also be read.
        /// </summary>
        Color BackgroundColor { set; }

        double Opacity { get; set; }

        IDrawerControlStyle ActualStyle { get; }
    }
}
