/*
 * A single shared loader registers itself with ThemeManager when first created and reloads the
 * navigation theme on every theme change. LoadTheme builds a theme type name from
 * ThemeManager.ThemeName and stores the type that ThemeManager.LoadTheme returns.
 */
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Navigation.Themes {
	internal class NavigationThemeLoader : IThemeChangingHandler {
		static NavigationThemeLoader instance;
		public static NavigationThemeLoader Instance {
			get {
				if(instance == null) {
					instance = new NavigationThemeLoader();
				}
				return instance;
			}
		}
		static Application application;

		System.Type currentThemeType;
		NavigationThemeLoader() {
			ThemeManager.AddThemeChangedHandler(this);
		}

		public void LoadTheme() {
			try {
				// For example, a theme name of Dark resolves to
				// DevExpress.XamarinForms.Navigation.Themes.DarkTheme.
				System.Type type = System.Type.GetType("DevExpress.XamarinForms.Navigation.Themes." + ThemeManager.ThemeName + "Theme");
				// The last loaded type is passed back only while Application.Current is the
				// application seen on the last load; a different application gets null.
				currentThemeType = ThemeManager.LoadTheme(type, (Application.Current == application) ? currentThemeType : null);
				application = Application.Current;
			} catch {
			}
		}
		void IThemeChangingHandler.OnThemeChanged() {
			LoadTheme();
		}
	}
}
