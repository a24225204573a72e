/*
 * Hosts one IconView whose Source is bound to this control's ImageSource and whose tint follows
 * the TextThemeColor dynamic resource. Changes to IsSelected and IsVertical both go to
 * UpdateState, which sets the icon's opacity and the control's padding together. UpdateState is
 * also called once in the constructor, because property-changed callbacks do not fire for default
 * values.
 */
using Xamarin.Forms;

namespace DemoCenter.Forms.Demo {
    // An image tab header: the selected tab is drawn opaque, the others dimmed; vertical tabs (header on top) are wider than tall.
    public class TabButton : ContentView {
        public static readonly BindableProperty ImageSourceProperty =
            BindableProperty.Create(nameof(ImageSource), typeof(ImageSource), typeof(TabButton), null);
        public static readonly BindableProperty IsSelectedProperty =
            BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(TabButton), false, propertyChanged: (b, o, n) => ((TabButton)b).UpdateState());
        public static readonly BindableProperty IsVerticalProperty =
            BindableProperty.Create(nameof(IsVertical), typeof(bool), typeof(TabButton), false, propertyChanged: (b, o, n) => ((TabButton)b).UpdateState());

        readonly IconView icon = new IconView { Aspect = Aspect.AspectFit };

        public TabButton() {
            // Binding with this control as its source, so later changes to ImageSource reach the
            // icon without extra code.
            icon.SetBinding(Image.SourceProperty, new Binding(nameof(ImageSource), source: this));
            // A dynamic resource, so the tint changes whenever the app's resource dictionary swaps
            // TextThemeColor, for example on a theme switch.
            icon.SetDynamicResource(IconView.ForegroundColorProperty, "TextThemeColor");
            Content = icon;
            UpdateState();
        }

        public ImageSource ImageSource {
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }
        public bool IsSelected {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }
        public bool IsVertical {
            get { return (bool)GetValue(IsVerticalProperty); }
            set { SetValue(IsVerticalProperty, value); }
        }

        void UpdateState() {
            icon.Opacity = IsSelected ? 1 : 0.5;
            // Thickness(16, 8) puts 16 on the left and right and 8 on the top and bottom, so
            // vertical tabs get more horizontal room. Horizontal tabs get the reverse.
            Padding = IsVertical ? new Thickness(16, 8) : new Thickness(8, 16);
        }
    }
}
