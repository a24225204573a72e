using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core.Themes {
    /// <summary>
    /// Merges one T into the resources of each application that becomes current; a no-op while
    /// there is none or it is loaded already.
    /// </summary>
    public class ThemeLoader<T> where T : ResourceDictionary, new() {
        static ThemeLoader<T> instance;
        public static ThemeLoader<T> Instance {
            get { return instance ?? (instance = new ThemeLoader<T>()); }
        }
        Application application;

        public void LoadTheme() {
            if(Application.Current == null || Application.Current == application)
                return;
            ThemeManager.LoadTheme(typeof(T), null);
            application = Application.Current;
        }
    }
}
