/*
 * Starts the app the way Android would: a subclass of the app's main activity runs OnCreate from
 * its constructor, and Start reads the drawer, the catalogue page and its view model from
 * Application.Current. The tests tap views by firing their single TapGestureRecognizer and check
 * the about drawer and its link, opening demos and showing errors, the module page, and the theme
 * switch with its status bar colours.
 */
using System;
using System.IO;
using System.Linq;
using DemoCenter.Forms.Demo;
using DemoCenter.Forms.Droid;
using DemoCenter.Forms.ViewModels;
using DemoCenter.Forms.Views;
using DevExpress.XamarinForms.CollectionView;
using DevExpress.XamarinForms.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace DemoCenter.Tests {
    public class StartTests {
        class StartedActivity : MainActivity {
            public StartedActivity() {
                // A null bundle starts the activity as a fresh launch with no saved state.
                OnCreate(null);
            }
        }

        static MainPage Start(out DrawerPage drawer, out MainViewModel viewModel) {
            new StartedActivity();
            drawer = (DrawerPage)Application.Current.MainPage;
            // The drawer's main content is a NavigationPage showing the catalogue page.
            MainPage page = (MainPage)((NavigationPage)drawer.MainContent).CurrentPage;
            viewModel = (MainViewModel)page.BindingContext;
            return page;
        }

        static void Tap(View view) {
            // Single throws unless the view has exactly one tap recognizer.
            view.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(view);
        }

        [Fact]
        public void StartShowsTheCatalogueUnderTheDrawer() {
            MainPage page = Start(out DrawerPage drawer, out MainViewModel viewModel);
            Assert.IsType<AboutView>(drawer.DrawerContent);
            // The collection view is bound to the view model's own Items list.
            Assert.Same(viewModel.Items, ((DXCollectionView)page.PageContent).ItemsSource);
            Assert.IsType<DemoGroupHeader>(viewModel.Items[0]);
            Assert.All(viewModel.Items.OfType<DemoModuleGroup>(), g => Assert.NotEmpty(g.DemoItems));
        }

        [Fact]
        public void InfoOpensTheAboutDrawerWhoseLinkOpensItsAddress() {
            MainPage page = Start(out DrawerPage drawer, out _);
            // The first child of the title view grid is the info button.
            Tap((View)((Grid)NavigationPage.GetTitleView(page)).Children[0]);
            Assert.True(drawer.IsDrawerOpened);

            AboutView about = (AboutView)drawer.DrawerContent;
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try {
                Tap((View)about.FindByName<Label>("productLabel").Parent);
            } finally {
                Console.SetOut(console);
            }
            // The link tap writes exactly one line naming the product URL.
            Assert.Equal("Open URI: " + ((AboutViewModel)about.BindingContext).ProductUrl + Environment.NewLine, output.ToString());
        }

        [Fact]
        public void TappedDemoOpensItsPageAndAFailingOneShowsTheError() {
            MainPage page = Start(out _, out MainViewModel viewModel);
            ContentPage demoPage = new ContentPage();
            // The handler reads the demo item from the view's binding context and calls its page
            // factory. It pushes the page and titles it with the demo's name.
            page.DemoItem_TappedControlShortcut(new GroupItemView { BindingContext = new DemoItem("H", "M", "Demo", "info", () => demoPage) }, EventArgs.Empty);
            Assert.Same(demoPage, page.Navigation.NavigationStack.Last());
            Assert.Equal("Demo", demoPage.Title);

            Exception failure = new InvalidOperationException();
            // The factory throws; the command catches the exception and shows the error view.
            viewModel.NavigationDemoCommand.Execute(new DemoItem("H", "M", "Broken", "info", () => throw failure));
            ErrorView errorView = ((Grid)page.Content).Children.OfType<ErrorView>().Single();
            Assert.True(errorView.IsVisible);
            Assert.Same(failure, ((ErroViewModel)errorView.BindingContext).CurrentException);
        }

        [Fact]
        public void MoreListsTheModuleDemosWithTheItemView() {
            MainPage page = Start(out _, out MainViewModel viewModel);
            DemoItem[] demos = { new DemoItem("H", "M", "First", "info", () => new ContentPage()), new DemoItem("H", "M", "Second", "info", () => new ContentPage()) };
            // The group's key "M" is the same name the command is given next.
            viewModel.Items.Add(new DemoModuleGroup("M", demos));
            viewModel.NavigationControlCommand.Execute("M");
            ModulePage modulePage = (ModulePage)page.Navigation.NavigationStack.Last();
            GroupItemView[] items = ((StackLayout)((ScrollView)modulePage.Content).Content).Children.Cast<GroupItemView>().ToArray();
            // The module page makes one item view per demo, in the group's order.
            Assert.Equal(demos, items.Select(i => i.BindingContext));

            Tap(items[1]);
            Assert.Equal("Second", page.Navigation.NavigationStack.Last().Title);
        }

        [Fact]
        public void ThemeCommandSwitchesToTheOtherThemeAndBack() {
            MainPage page = Start(out _, out MainViewModel viewModel);
            Color light = page.BackgroundColor;
            Android.Views.Window window = ((Android.App.Activity)Xamarin.Forms.Forms.Context).Window;
            // Each Execute flips the theme, so two calls return to the start.
            viewModel.ThemeCommand.Execute(viewModel);
            Assert.NotEqual(light, page.BackgroundColor);
            Assert.Equal(Application.Current.Resources["BackgroundThemeColor"], page.BackgroundColor);
            // The status bar takes the page background colour.
            Assert.Equal((int)page.BackgroundColor.ToAndroid(), window.StatusBarColor);
            // Only the dark theme clears the light-status-bar flag, so the icons draw light on the
            // dark bar.
            Assert.Equal(Android.Views.StatusBarVisibility.Visible, window.DecorView.SystemUiVisibility);
            viewModel.ThemeCommand.Execute(viewModel);
            Assert.Equal(light, page.BackgroundColor);
            Assert.Equal((int)light.ToAndroid(), window.StatusBarColor);
            Assert.Equal((Android.Views.StatusBarVisibility)Android.Views.SystemUiFlags.LightStatusBar, window.DecorView.SystemUiVisibility);
        }
    }
}
