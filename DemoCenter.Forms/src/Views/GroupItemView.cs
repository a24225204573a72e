/*
 * Builds one themed catalogue tile. Its icon and title bind to the Icon and Title of whatever
 * object is its BindingContext.
 */
using System;
using DemoCenter.Forms.Demo;
using Xamarin.Forms;

namespace DemoCenter.Forms.Views {
    // A demo of the catalogue: its icon and title; a tap raises TappedControlShortcut, the view (BindingContext = the demo) as sender.
    public class GroupItemView : ContentView {
        public event EventHandler TappedControlShortcut;

        public GroupItemView() {
            IconView icon = new IconView { HeightRequest = 64, WidthRequest = 64, HorizontalOptions = LayoutOptions.Center };
            icon.SetBinding(Image.SourceProperty, "Icon");
            // Dynamic resources let the icon and text colours follow changes to the DemoIconColor
            // and TextThemeColor resources while the app runs.
            icon.SetDynamicResource(IconView.ForegroundColorProperty, "DemoIconColor");
            Label title = new Label { FontSize = 12, HorizontalTextAlignment = TextAlignment.Center };
            title.SetBinding(Label.TextProperty, "Title");
            title.SetDynamicResource(Label.TextColorProperty, "TextThemeColor");
            // The fixed width of 100 gives every tile the same width whatever its title length.
            Content = new StackLayout { WidthRequest = 100, Children = { icon, title } };
            TapGestureRecognizer tap = new TapGestureRecognizer();
            // The recognizer's own sender and args are dropped. Handlers get this view and
            // EventArgs.Empty, so they read the tapped demo from the sender's BindingContext.
            tap.Tapped += (s, e) => TappedControlShortcut?.Invoke(this, EventArgs.Empty);
            GestureRecognizers.Add(tap);
        }
    }
}
