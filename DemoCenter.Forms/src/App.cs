/*
 * Builds the app's root at start-up: applies the theme, merges the chart templates into the app
 * resources, and places the main page, wrapped for navigation, in a drawer beside the about view.
 */
using DemoCenter.Forms.Charts.Templates;
using DemoCenter.Forms.Services;
using DemoCenter.Forms.Themes;
using DemoCenter.Forms.ViewModels;
using DemoCenter.Forms.Views;
using DevExpress.XamarinForms.Navigation;
using Xamarin.Forms;

namespace DemoCenter.Forms {
    public class App : Application {
        public App() {
            ThemeLoader.Instance.LoadTheme();
            // ChartGalleryTemplateSelector looks templates up by key here; without the merge it
            // gets null.
            Resources.MergedDictionaries.Add(new ChartTemplates());
            MainPage mainPage = new MainPage();
            mainPage.BindingContext = new MainViewModel(mainPage);
            MainPage = new DrawerPage {
                MainContent = new NavigationPage(mainPage),
                DrawerContent = new AboutView { BindingContext = new AboutViewModel(new XFUriOpener()) }
            };
        }
    }
}
