/*
 * Checks shared building blocks of the navigation and chart controls. It covers a bindable
 * property made with BindableRegistrar and its change callbacks, and the hook that hands a series'
 * binding context to its hint options. It also covers a TabView generated from an ItemsSource that
 * follows collection and binding-list changes. Last come the style resolvers, which read theme
 * values and switch when ThemeManager.ThemeName changes. Probe logs its callbacks into a static
 * list that nothing clears, so the exact-list assertion assumes no other Probe has changed its
 * Count first.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.XamarinForms.Charts;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Themes;
using DevExpress.XamarinForms.Navigation;
using DevExpress.XamarinForms.Navigation.Themes;
using Xamarin.Forms;
using Xunit;

namespace DemoCenter.Tests {
    public class CoreAndNavigationTests {
        public class Probe : BindableObject {
            /// <summary>
            /// Static, so it is shared by every Probe instance and keeps entries across tests.
            /// </summary>
            public static readonly List<string> Calls = new List<string>();
            /// <summary>
            /// Default 3; the changing callback runs before the new value is stored, so it logs the
            /// old Count, and the changed callback gets both the old and the new value.
            /// </summary>
            public static readonly BindableProperty CountProperty = BindableRegistrar.New<Probe>().Create(p => p.Count)
                .WithDefaultValue(3)
                .WhenChanging(p => Calls.Add("changing " + p.Count))
                .WhenChanged((p, oldValue, newValue) => Calls.Add("changed " + oldValue + "->" + newValue))
                .AsProperty();
            public int Count { get { return (int)GetValue(CountProperty); } set { SetValue(CountProperty, value); } }
        }

        /// <summary>
        /// Counts theme change notifications once registered with
        /// ThemeManager.AddThemeChangedHandler.
        /// </summary>
        class ThemeChangeCounter : IThemeChangingHandler {
            public int Count;
            void IThemeChangingHandler.OnThemeChanged() { Count++; }
        }

        [Fact]
        public void BindablePropertiesRunTheirCallbacksAndTheChildHook() {
            var probe = new Probe();
            probe.Count = 5;
            // One change from the default 3 to 5 yields exactly these two entries, changing first.
            Assert.Equal(new[] { "changing 3", "changed 3->5" }, Probe.Calls);

            // The child hook hands the owner's binding context to a bindable child, and stops for a replaced one.
            var series = new LineSeries();
            var hint = new SeriesHintOptions();
            series.HintOptions = hint;
            series.BindingContext = "first";
            Assert.Equal("first", hint.BindingContext);
            // After the replacement, only the new hint follows the series: the old one keeps
            // "first" while the new one gets "second".
            series.HintOptions = new SeriesHintOptions();
            series.BindingContext = "second";
            Assert.Equal(("first", "second"), (hint.BindingContext, series.HintOptions.BindingContext));
        }

        [Fact]
        public void TabViewFromItemsSourceFollowsCollectionChangesAndSelection() {
            var source = new ObservableCollection<string> { "a", "b" };
            var tabView = new TabView { ItemsSource = source };
            // The source goes a,b then a,b,d then a,b,c,d then b,c,d, and the tabs must track each
            // add, insert and remove.
            source.Add("d");
            source.Insert(2, "c");
            source.RemoveAt(0);
            Assert.Equal(new object[] { "b", "c", "d" }, tabView.Items.Select(i => i.BindingContext));
            Assert.All(tabView.Items, i => Assert.Same(tabView, i.Parent));

            tabView.SelectedItem = "c";
            // SelectedItem and SelectedItemIndex stay in step both ways: c sits at index 1, and
            // index 2 holds d.
            Assert.Equal(1, tabView.SelectedItemIndex);
            tabView.SelectedItemIndex = 2;
            Assert.Equal("d", tabView.SelectedItem);

            // A BindingList item change replaces that one tab only.
            var list = new BindingList<string> { "A", "B" };
            tabView.ItemsSource = list;
            TabViewItem first = tabView.Items[0];
            // ResetItem reports a change to index 1 only, so the tab at index 0 must remain the
            // same instance.
            list.ResetItem(1);
            list.Add("C");
            Assert.Same(first, tabView.Items[0]);
            Assert.Equal(new object[] { "A", "B", "C" }, tabView.Items.Select(i => i.BindingContext));
            // A full reset rebuilds the tabs from the list, giving the same contents again.
            list.ResetBindings();
            Assert.Equal(new object[] { "A", "B", "C" }, tabView.Items.Select(i => i.BindingContext));
        }

        [Fact]
        public void NavigationThemesLoadThroughThemeManagerAndSwitchWithThemeName() {
            TestPlatform.Init();
            // Sets a new Application as current, so the merged dictionaries read below belong to
            // it.
            Application.Current = new Application();
            var drawerPage = new DrawerPage();
            var tabView = new TabView();
            var drawerView = new DrawerView();
            var counter = new ThemeChangeCounter();
            ThemeManager.AddThemeChangedHandler(counter);
            var drawerPageStyle = new DrawerPageStyleResolver(drawerPage);
            var tabViewStyle = new TabViewStyleResolver(tabView);
            var drawerViewStyle = new DrawerViewStyleResolver(drawerView);
            // Copies the merged dictionaries on each call, so every assertion sees the set as it
            // is at that moment.
            IList<ResourceDictionary> merged() => Application.Current.Resources.MergedDictionaries.ToList();
            try {
                // Light is merged exactly once at the start; the resolvers report white
                // backgrounds and a drawer shadow height of 1.
                Assert.Single(merged().OfType<LightTheme>());
                Assert.Equal(Color.White, drawerPageStyle.BackgroundColor);
                Assert.Equal(Color.White, tabViewStyle.HeaderPanelBackgroundColor);
                Assert.Equal(1d, drawerViewStyle.DrawerShadowHeight);

                ThemeManager.ThemeName = "Dark";
                // Switching to Dark removes the Light dictionary, merges Dark once, and notifies
                // the handler once.
                Assert.Equal((1, 0, 1), (counter.Count, merged().OfType<LightTheme>().Count(), merged().OfType<DarkTheme>().Count()));
                Assert.Equal(Color.FromHex("#303030"), drawerPageStyle.BackgroundColor);
                Assert.Equal(Color.FromHex("#303030"), tabViewStyle.HeaderPanelBackgroundColor);
                Assert.Equal(0d, drawerViewStyle.DrawerShadowHeight);

                // A value set directly on the control wins over the theme value the resolver would
                // report.
                drawerPage.BackgroundColor = Color.Red;
                Assert.Equal(Color.Red, drawerPageStyle.BackgroundColor);
            } finally {
                // ThemeName is static state, so it is set back to Light even when an assertion
                // throws.
                ThemeManager.ThemeName = "Light";
            }
        }
    }
}
