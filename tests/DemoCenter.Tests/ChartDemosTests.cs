/*
 * Drives the Charts module of the demo app end to end. Each page test loads a fresh App on the
 * test platform, runs the main view model's navigation command for one titled demo of the "Charts"
 * group, and inspects the page that command pushes. Gallery demos are checked by building the
 * selected tab's container the way the tab view would and counting the points in the first series
 * of the chart inside it. The last test builds formatters and a colorizer directly, with no page.
 */
using System.Collections;
using System.Globalization;
using System.Linq;
using DemoCenter.Forms;
using DemoCenter.Forms.Charts.ViewModels;
using DemoCenter.Forms.Charts.Views;
using DemoCenter.Forms.Data;
using DemoCenter.Forms.ViewModels;
using DemoCenter.Forms.Views;
using DevExpress.XamarinForms.Charts;
using DevExpress.XamarinForms.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace DemoCenter.Tests {
    public class ChartDemosTests {
        /// <summary>
        /// The casts assume the main page is a DrawerPage holding a NavigationPage that currently
        /// shows MainPage; any other shape throws. Single throws unless exactly one group has
        /// Module "Charts" and exactly one of its items carries the title. The pushed page is read
        /// from the stack as soon as Execute returns.
        /// </summary>
        static Page OpenChartDemo(string title) {
            TestPlatform.Init();
            TestPlatform.Activity.LoadApplication(new App());
            MainPage main = (MainPage)((NavigationPage)((DrawerPage)Application.Current.MainPage).MainContent).CurrentPage;
            MainViewModel viewModel = (MainViewModel)main.BindingContext;
            viewModel.NavigationDemoCommand.Execute(viewModel.Items.OfType<DemoModuleGroup>().Single(g => g.Module == "Charts").DemoItems.Single(d => d.Title == title));
            return main.Navigation.NavigationStack.Last();
        }

        // The selected tab's container, as the tab view makes it: the item template (a selector) for the item, bound to the item.
        static View ShowSelected(TabView tabView) {
            View container = (View)((DataTemplateSelector)tabView.ItemTemplate).SelectTemplate(tabView.SelectedItem, tabView).CreateContent();
            container.BindingContext = tabView.SelectedItem;
            return container;
        }

        /// <summary>
        /// Depth-first search: returns the element itself if it is a chart, otherwise the first
        /// non-null result over its logical children in order, or null when there is no chart
        /// below. Select is lazy, so siblings after a hit are never searched.
        /// </summary>
        static Element FindChart(Element element) {
            return element as ChartBaseView ?? ((IElementController)element).LogicalChildren.Select(FindChart).FirstOrDefault(c => c != null);
        }

        static int FirstSeriesPointCount(Element container) {
            Element chart = FindChart(container);
            // Pie charts give their data straight from the series. Any other chart must be a
            // ChartView whose first series is an XYSeries. Both branches need at least one series.
            return chart is PieChartView pie ? pie.Series[0].Data.GetDataCount() : ((XYSeries)((ChartView)chart).Series[0]).Data.GetDataCount();
        }

        /// <summary>
        /// Each row holds a demo title, the container type expected on the first tab, and the type
        /// expected on the second.
        /// </summary>
        [Theory]
        [InlineData("Area Charts", typeof(AreaChartContainer), typeof(StackedAreaChartContainer))]
        [InlineData("Bar Charts", typeof(SideBySideRangeBarChartContainer), typeof(RangeBarChartContainer))]
        [InlineData("Line Charts", typeof(LineChartContainer), typeof(ScatterChartContainer))]
        [InlineData("Pie and Donut Charts", typeof(DonutChartContainer), typeof(PieChartContainer))]
        [InlineData("Custom Appearance", typeof(AreaGradientFillEffectContainer), typeof(BubbleColorizerContainer))]
        [InlineData("Point and Bubble Charts", typeof(PointChartContainer), typeof(BubbleChartContainer))]
        [InlineData("Axis Label Options", typeof(RotatedLabelContainer), typeof(CryptocurrencyPortfolioContainer))]
        public void GalleryShowsItsFirstContainerWithItsChartModelAndSwitchesWithTheTab(string title, System.Type first, System.Type second) {
            Page page = OpenChartDemo(title);
            ChartsPageViewModelBase viewModel = (ChartsPageViewModelBase)page.BindingContext;
            TabView tabView = page.FindByName<TabView>("dxTabView");
            // The same instance, not an equal copy, so tab indices line up with Content.
            Assert.Same(viewModel.Content, tabView.ItemsSource);

            View container = ShowSelected(tabView);
            Assert.IsType(first, container);
            Assert.True(FirstSeriesPointCount(container) > 0);
            Assert.True(((ChartItem)viewModel.Content[0]).IsSelected);

            // Selecting on the view must reach the view model: SelectedItem follows, and the
            // IsSelected flag moves from item 0 to item 1.
            tabView.SelectedItemIndex = 1;
            Assert.Same(viewModel.Content[1], viewModel.SelectedItem);
            Assert.True(((ChartItem)viewModel.Content[1]).IsSelected);
            Assert.False(((ChartItem)viewModel.Content[0]).IsSelected);
            // The container is rebuilt for the newly selected item, so the template selector must
            // now pick the second type.
            Assert.IsType(second, ShowSelected(tabView));
        }

        [Theory]
        [InlineData("Logarithmic Scale", 31)]
        public void ChartPageOpensWithItsDataBoundAndItsChartRendered(string title, int pointCount) {
            Page page = OpenChartDemo(title);
            Assert.Equal(pointCount, FirstSeriesPointCount(page));
            Assert.NotNull(Platform.GetRenderer((VisualElement)FindChart(page)));
        }

        [Fact]
        public void LargeDatasetAddsASeriesOfTheChosenSize() {
            Page page = OpenChartDemo("Large Dataset");
            LargeDatasetViewModel viewModel = (LargeDatasetViewModel)page.BindingContext;
            ChartView chart = page.FindByName<ChartView>("chart");
            // The command takes the point count as text. Two calls give two XY series in call
            // order, with 100000 and 250000 points, and TotalPointsCount is their sum, 350000.
            viewModel.AddSeries.Execute("100000");
            viewModel.AddSeries.Execute("250000");
            Assert.Equal(new[] { 100000, 250000 }, chart.Series.Cast<XYSeries>().Select(s => s.Data.GetDataCount()));
            Assert.Equal(350000, viewModel.TotalPointsCount);
        }

        [Fact]
        public void SelectionConvertersShowAllRegionsOrOnlyTheSelectedOne() {
            Page page = OpenChartDemo("Selection");
            IValueConverter selection = (IValueConverter)page.Resources["selectionConverter"];
            IValueConverter title = (IValueConverter)page.Resources["chartTitleConverter"];
            ChartView chart = page.FindByName<ChartView>("chart");
            Assert.All(chart.Series, s => Assert.True(s.Visible));
            Assert.True(((NumericAxisY)chart.AxisY).AlwaysShowZeroLevel);

            // This is the key for the pie item at index 2. The selection converter must return
            // true only when the parameter is this item's region, "Europe", so a boolean-looking
            // "true" does not match. A null key makes the title read "All Regions".
            object europe = new DataSourceKey(2, ((SelectionViewModel)page.BindingContext).PieSeriesData[2]);
            Assert.True((bool)selection.Convert(europe, typeof(bool), "Europe", CultureInfo.InvariantCulture));
            Assert.False((bool)selection.Convert(europe, typeof(bool), "Asia", CultureInfo.InvariantCulture));
            Assert.False((bool)selection.Convert(europe, typeof(bool), "true", CultureInfo.InvariantCulture));
            Assert.Equal("Sales by Years: Europe", title.Convert(europe, typeof(string), null, CultureInfo.InvariantCulture));
            Assert.Equal("Sales by Years: All Regions", title.Convert(null, typeof(string), null, CultureInfo.InvariantCulture));
        }

        [Fact]
        public void AxisFormattersAndSpectrumColorizer() {
            // The population formatter drops the sign and scales to millions, so -150000000
            // becomes "150m". The portfolio formatter puts "+" before positive percents and keeps
            // "-" for negative ones.
            Assert.Equal("150m", ((IAxisLabelTextFormatter)new PopulationPyramidAxisLabelTextFormatter()).Format(-150000000.0));
            Assert.Equal("+15%", ((IAxisLabelTextFormatter)new CryptocurrencyPortfolioAxisLabelTextFormatter()).Format(15.0));
            Assert.Equal("-30%", ((IAxisLabelTextFormatter)new CryptocurrencyPortfolioAxisLabelTextFormatter()).Format(-30.0));

            LightSpectorColorizerWithCustomLegend colorizer = new LightSpectorColorizerWithCustomLegend();
            // A value of 700 must come out with more red than blue, and 470 the reverse, while 300
            // gets plain Gray. The legend has six entries, and the last one is labeled "Red".
            Color red = colorizer.GetColor(new ColoredPointInfo(new[] { 0 }, 700, default(System.DateTime), null, 50));
            Color blue = colorizer.GetColor(new ColoredPointInfo(new[] { 0 }, 470, default(System.DateTime), null, 50));
            Assert.True(red.R > red.B && blue.B > blue.R);
            Assert.Equal(Color.Gray, colorizer.GetColor(new ColoredPointInfo(new[] { 0 }, 300, default(System.DateTime), null, 50)));
            ILegendItemProvider legend = colorizer.GetLegendItemProvider();
            Assert.Equal(6, legend.GetLegendItemCount());
            Assert.Equal("Red", legend.GetLegendItem(5).Text);
        }
    }
}
