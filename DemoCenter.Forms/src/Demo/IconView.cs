/*
 * Adds two bindable properties to Image: ForegroundColor, which defaults to Color.Default, and
 * ThemeName, which defaults to null. Nothing in this class reads either value. TabButton and
 * TabHeaderButton host an IconView and set its ForegroundColor, either from a dynamic resource or
 * from their own color properties.
 */
using Xamarin.Forms;

namespace DemoCenter.Forms.Demo {
    // A named drawable, tinted with ForegroundColor; ThemeName ("Light"/"Dark") is set by the themes' implicit style.
    public class IconView : Image {
        public static readonly BindableProperty ForegroundColorProperty =
            BindableProperty.Create(nameof(ForegroundColor), typeof(Color), typeof(IconView), Color.Default);
        public static readonly BindableProperty ThemeNameProperty =
            BindableProperty.Create(nameof(ThemeName), typeof(string), typeof(IconView), null);

        public Color ForegroundColor {
            get { return (Color)GetValue(ForegroundColorProperty); }
            set { SetValue(ForegroundColorProperty, value); }
        }
        public string ThemeName {
            get { return (string)GetValue(ThemeNameProperty); }
            set { SetValue(ThemeNameProperty, value); }
        }
    }
}
