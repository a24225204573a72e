/*
 * Read-only drawer style values that match IDrawerControl's background, scrim and shadow
 * properties and are returned by its ActualStyle.
 */
using DevExpress.XamarinForms.Navigation;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Themes {
    interface IDrawerControlStyle {
        Color BackgroundColor { get; }
        Color DrawerBackgroundColor { get; }

        Color ScrimColor { get; }

        double DrawerShadowHeight { get; }
        Color DrawerShadowColor { get; }
        double DrawerShadowRadius { get; }
    }
}
