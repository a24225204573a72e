/*
 * ThemeLoader resolves this through DependencyService and passes it each loaded theme dictionary.
 */
using Xamarin.Forms;

namespace DemoCenter.Forms.Themes {
    public interface IThemeLoader {
        void LoadTheme(ResourceDictionary dictionary, bool isLight);
    }
}
