/*
 * A lazily created singleton that registers itself with ThemeManager for theme changes. Each
 * LoadTheme builds a fresh LightTheme or DarkTheme and swaps it for the previous one in the
 * application's merged resources. It then hands the new dictionary to the platform loader, if
 * DependencyService found one.
 */
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;
namespace DemoCenter.Forms.Themes {
    class ThemeLoader : IThemeChangingHandler {
        private static ThemeLoader instance;
        private IThemeLoader platformLoader;
        private ResourceDictionary currentThemeDictionary;
        public static ThemeLoader Instance {
            get {
                if (instance == null) instance = new ThemeLoader();
                return instance;
            }
        }
        private ThemeLoader() {
            platformLoader = DependencyService.Get<IThemeLoader>();
            ThemeManager.AddThemeChangedHandler(this);
        }
        public void LoadTheme() {
            // Any theme name other than "Light" loads the dark dictionary.
            bool isLight = ThemeManager.ThemeName == "Light";
            ResourceDictionary dictionary = null;
            if (isLight)
                dictionary = new DemoCenter.Forms.Themes.LightTheme();
            else
                dictionary = new DemoCenter.Forms.Themes.DarkTheme();
            if (dictionary != null) {
                // Removing the previous dictionary keeps a single theme dictionary merged.
                // Application.Current must already exist.
                if (currentThemeDictionary != null)
                    Application.Current.Resources.MergedDictionaries.Remove(currentThemeDictionary);
                currentThemeDictionary = dictionary;
                Application.Current.Resources.MergedDictionaries.Add(dictionary);
                platformLoader?.LoadTheme(dictionary, isLight);
            }
        }

        void IThemeChangingHandler.OnThemeChanged() {
            this.LoadTheme();
        }
    }
}
