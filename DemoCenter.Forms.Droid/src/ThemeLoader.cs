using Android.App;
using Android.Views;
using DemoCenter.Forms.Themes;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Dependency(typeof(DemoCenter.Forms.Droid.ThemeLoader))]

namespace DemoCenter.Forms.Droid {
    // The platform part of a theme: the status bar takes the theme's background, with dark icons on a light one.
    public class ThemeLoader : IThemeLoader {
        public void LoadTheme(ResourceDictionary dictionary, bool isLight) {
            Window window = ((Activity)Xamarin.Forms.Forms.Context).Window;
            window.SetStatusBarColor(((Color)dictionary["BackgroundThemeColor"]).ToAndroid());
            window.DecorView.SystemUiVisibility = isLight ? (StatusBarVisibility)SystemUiFlags.LightStatusBar : StatusBarVisibility.Visible;
        }
    }
}
