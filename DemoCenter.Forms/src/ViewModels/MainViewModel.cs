/*
 * Builds the main page's demo catalogue and opens demos from it. The constructor flattens the
 * static Demos table into Items, where each DemoGroupHeader is followed by that header's
 * DemoModuleGroup entries. NavigationDemoCommand opens one demo through OpenDemo,
 * NavigationControlCommand pushes a ModulePage for a named module group with this view model, and
 * ThemeCommand flips ThemeManager's theme name. Both pushes go through the ErrorDialogPage passed
 * in, which also shows any error OpenDemo catches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using DemoCenter.Forms.Charts.ViewModels;
using DemoCenter.Forms.DemoModules.CollectionView.Views;
using DemoCenter.Forms.DemoModules.Drawer.Views.InnerViews;
using DemoCenter.Forms.Views;
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;

namespace DemoCenter.Forms.ViewModels {
    /// <summary>
    /// Holds a page factory rather than a page, so nothing is built until the demo opens, and each
    /// opening builds a new page.
    /// </summary>
    public class DemoItem {
        public DemoItem(string header, string module, string title, string icon, Func<Page> createPage) {
            Header = header;
            Module = module;
            Title = title;
            Icon = icon;
            CreatePage = createPage;
        }
        public string Header { get; }
        public string Module { get; }
        public string Title { get; }
        public string Icon { get; }
        public Func<Page> CreatePage { get; }
    }

    public class DemoGroupHeader {
        public DemoGroupHeader(string title) {
            Title = title;
        }
        public string Title { get; }
    }

    public class DemoModuleGroup {
        public DemoModuleGroup(string module, IList<DemoItem> demoItems) {
            Module = module;
            DemoItems = demoItems;
        }
        public string Title { get { return Module; } }
        public string Module { get; }
        public IList<DemoItem> DemoItems { get; }
    }

    public class MainViewModel : NotificationObject {
        // The catalogue: header, module, demo title, icon (drawable; default_icon where a demo has none), page.
        // A demo joins with one line under its area; headers and modules show in the order they first appear.
        static readonly DemoItem[] Demos = {
            // "DATA PRESENTATION", "Collection View"
            new DemoItem("DATA PRESENTATION", "Collection View", "Recent Calls", "collectionview_firstlook", () => new ContactsView()),
            new DemoItem("DATA PRESENTATION", "Collection View", "Horizontal Scrolling", "collectionview_horvirt", () => new CollectionViewHorizontalScrolling()),
            new DemoItem("DATA PRESENTATION", "Collection View", "Load More", "collectionview_loadmore", () => new CollectionViewLoadMoreView()),
            new DemoItem("DATA PRESENTATION", "Collection View", "Pull to Refresh", "default_icon", () => new CollectionViewPullToRefreshView()),
            new DemoItem("DATA PRESENTATION", "Collection View", "Row Auto Height", "default_icon", () => new CollectionViewRowAutoHeightView()),
            // "DATA PRESENTATION", "Data Grid"
            new DemoItem("DATA PRESENTATION", "Data Grid", "Pull to Refresh Quotes", "grid_pulltorefresh", () => new PullToRefreshView()),
            new DemoItem("DATA PRESENTATION", "Scheduler", "Day View", "scheduler_dayview", () => new FirstLookDemo()),
            new DemoItem("DATA PRESENTATION", "Scheduler", "Multi-Day View", "default_icon", () => new MultiDayViewDemo()),
            new DemoItem("DATA PRESENTATION", "Scheduler", "Week View", "scheduler_weekview", () => new WeekViewDemo()),
            // "NAVIGATION & LAYOUT", "Tab View"
            new DemoItem("NAVIGATION & LAYOUT", "Tab View", "Data Binding", "tabview_databinding", () => new CompaniesTabView()),
            new DemoItem("NAVIGATION & LAYOUT", "Tab View", "Header Panel Position", "tabview_headerpanelposition", () => new PhoneListView()),
            // "NAVIGATION & LAYOUT", "Drawer"
            new DemoItem("NAVIGATION & LAYOUT", "Drawer", "Mailbox", "drawer_firstlook", () => new DrawerMailBoxView()),
            new DemoItem("NAVIGATION & LAYOUT", "Drawer", "Customers", "demodrawer_customers", () => new DrawerCustomersPage()),
            new DemoItem("NAVIGATION & LAYOUT", "Drawer", "Orders", "demodrawer_sales", () => new DrawerOrdersPage()),
            new DemoItem("NAVIGATION & LAYOUT", "Drawer", "Products", "demodrawer_products", () => new DrawerProductsPage()),
            // "DATA EDITING", "Editors"
            new DemoItem("DATA EDITING", "Editors", "Account Form", "editors_accountform", () => new AccountFormView()),
            new DemoItem("DATA EDITING", "Editors", "Text Edit", "editors_textedit", () => new TextEditView()),
            new DemoItem("DATA EDITING", "Editors", "Numeric Edit", "editors_numericedit", () => new NumericEditView()),
            new DemoItem("DATA EDITING", "Editors", "ComboBox Edit", "editors_comboboxedit", () => new ComboBoxEditView()),
            new DemoItem("DATA EDITING", "Editors", "AutoComplete Edit", "editors_autocomplete", () => new AutoCompleteEditView()),
            new DemoItem("DATA EDITING", "Editors", "AutoComplete Edit: Async Suggestions", "editors_autocomplete_custom", () => new AutoCompleteEditAsyncView()),
            new DemoItem("DATA EDITING", "Editors", "Date Edit", "editors_dateedit", () => new DateEditView()),
            new DemoItem("DATA EDITING", "Editors", "Time Edit", "editors_timeedit", () => new TimeEditView()),
            new DemoItem("DATA EDITING", "Editors", "Simple Button", "controls_buttons", () => new SimpleButtonView()),
            // "DATA VISUALIZATION", "Charts"
            new DemoItem("DATA VISUALIZATION", "Charts", "Area Charts", "charts_areacharts", () => new ChartsGalleryPage(ChartGalleryViewModel.Area())),
            new DemoItem("DATA VISUALIZATION", "Charts", "Bar Charts", "charts_barcharts", () => new ChartsGalleryPage(ChartGalleryViewModel.Bar())),
            new DemoItem("DATA VISUALIZATION", "Charts", "Line Charts", "charts_linecharts", () => new ChartsGalleryPage(ChartGalleryViewModel.Line())),
            new DemoItem("DATA VISUALIZATION", "Charts", "Pie and Donut Charts", "charts_pieanddonutcharts", () => new ChartsGalleryPage(ChartGalleryViewModel.Pie())),
            new DemoItem("DATA VISUALIZATION", "Charts", "Point and Bubble Charts", "charts_pointandbublecharts", () => new PointsCharts()),
            new DemoItem("DATA VISUALIZATION", "Charts", "Custom Appearance", "charts_custom_appearance", () => new ChartsGalleryPage(ChartGalleryViewModel.Colorizers())),
            new DemoItem("DATA VISUALIZATION", "Charts", "Axis Label Options", "charts_axislabeloptions", () => new AxisLabelOptions()),
            new DemoItem("DATA VISUALIZATION", "Charts", "Large Dataset", "charts_largedataset", () => new LargeDataset()),
            new DemoItem("DATA VISUALIZATION", "Charts", "Logarithmic Scale", "charts_headphones", () => new LogarithmicScale()),
            new DemoItem("DATA VISUALIZATION", "Charts", "Multiple Axes", "charts_multipleaxes", () => new MultipleAxes()),
            new DemoItem("DATA VISUALIZATION", "Charts", "Selection", "charts_selection", () => new Selection()),
        };

        /// <summary>
        /// The root page serves as the navigation stack for every push and as the error dialog for
        /// failed openings.
        /// </summary>
        readonly ErrorDialogPage page;
        /// <summary>
        /// Set while OpenDemo awaits a push, so taps that arrive in that window are dropped instead
        /// of pushing a second page.
        /// </summary>
        bool isNavigating;

        /// <summary>
        /// Items is built once per instance from the static table, so every instance gets the same
        /// structure but its own objects.
        /// </summary>
        public MainViewModel(ErrorDialogPage page) {
            this.page = page;
            List<object> items = new List<object>();
            // The nested GroupBy lists each header's modules. With the table above, Items holds 11
            // entries: 4 headers and 7 module groups, with 3 under "DATA PRESENTATION", 2 under
            // "NAVIGATION & LAYOUT" and 1 under each of the other two.
            foreach(IGrouping<string, DemoItem> header in Demos.GroupBy(d => d.Header)) {
                items.Add(new DemoGroupHeader(header.Key));
                foreach(IGrouping<string, DemoItem> module in header.GroupBy(d => d.Module))
                    items.Add(new DemoModuleGroup(module.Key, module.ToList()));
            }
            Items = items;
            NavigationDemoCommand = new Command<DemoItem>(OpenDemo);
            // Looks the module up by name in the flattened list. A name that no group has makes
            // First throw, and with duplicate names the first group wins.
            NavigationControlCommand = new Command<string>(module =>
                page.Navigation.PushAsync(new ModulePage(items.OfType<DemoModuleGroup>().First(g => g.Module == module), this)));
            // "Light" becomes "Dark", and any other name, "Dark" included, becomes "Light".
            ThemeCommand = new Command(() => ThemeManager.ThemeName = ThemeManager.ThemeName == "Light" ? "Dark" : "Light");
        }

        public string TitleText { get { return "Demo Center"; } }
        /// <summary>
        /// Mixes DemoGroupHeader and DemoModuleGroup objects, hence the non-generic IList.
        /// </summary>
        public IList Items { get; }
        public ICommand NavigationDemoCommand { get; }
        public ICommand NavigationControlCommand { get; }
        public ICommand ThemeCommand { get; }

        /// <summary>
        /// Because the method is async void, the try block here is what keeps a failure from
        /// escaping. Both CreatePage, which runs the page constructor, and PushAsync run inside it.
        /// </summary>
        async void OpenDemo(DemoItem demo) {
            if(isNavigating)
                return;
            isNavigating = true;
            try {
                Page demoPage = demo.CreatePage();
                // A title the page sets itself wins; only a null title takes the catalogue's name.
                if(demoPage.Title == null)
                    demoPage.Title = demo.Title;
                // isNavigating stays set until this await finishes.
                await page.Navigation.PushAsync(demoPage);
            } catch(Exception e) {
                page.ShowError(e);
            } finally {
                // Runs after success and failure alike, so one failed demo does not block later
                // ones.
                isNavigating = false;
            }
        }
    }
}
