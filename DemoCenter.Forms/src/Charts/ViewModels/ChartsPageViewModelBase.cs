/*
 * Holds the state of the tabbed chart pages: a page model owns its tab items, marks the selected
 * one and pushes one orientation flag to all of them. Each tab carries its chart data model. Point
 * and label-mode tabs add an enum that a converter and a template selector branch on, while
 * gallery tabs add a resource template key and an icon. Gallery pages are built only by static
 * factories, one per chart group.
 */
using System.Collections;
using DemoCenter.Forms.ViewModels;

namespace DemoCenter.Forms.Charts.ViewModels {
    // A tab of a chart page: its header state and the data of the container it shows.
    public abstract class ChartItem : NotificationObject {
        bool isSelected;
        bool isVertical;

        protected ChartItem(ChartModelBase chartModel) {
            ChartModel = chartModel;
        }
        public ChartModelBase ChartModel { get; }
        /// <summary>
        /// Written for every tab by ChartsPageViewModelBase.SelectedItem on each selection change.
        /// </summary>
        public bool IsSelected {
            get { return isSelected; }
            set { SetProperty(ref isSelected, value); }
        }
        /// <summary>
        /// Written for all tabs at once by SetVerticalState.
        /// </summary>
        public bool IsVertical {
            get { return isVertical; }
            set { SetProperty(ref isVertical, value); }
        }
    }

    // The tabs of a chart page (Content) and the selected one; the first is selected at the start.
    public abstract class ChartsPageViewModelBase : NotificationObject {
        object selectedItem;

        /// <summary>
        /// The params array becomes Content as is; it is exposed as IList but is fixed-size, so Add
        /// or Remove on it throws. At least one item is required, since items[0] throws on an empty
        /// array. Assigning through SelectedItem rather than the field lets the setter mark the
        /// first tab selected.
        /// </summary>
        protected ChartsPageViewModelBase(params ChartItem[] items) {
            Content = items;
            SelectedItem = items[0];
        }
        public IList Content { get; }
        public object SelectedItem {
            get { return selectedItem; }
            set {
                // Only when SetProperty reports a change is every tab's IsSelected rewritten: true
                // for the item that is the same reference as value, false for the rest. A value
                // outside Content leaves none selected. Each element is cast to ChartItem.
                if(SetProperty(ref selectedItem, value))
                    foreach(ChartItem item in Content)
                        item.IsSelected = item == value;
            }
        }
        /// <summary>
        /// Sets every tab, not only the selected one, so IsVertical agrees on whichever tab is
        /// shown next.
        /// </summary>
        public void SetVerticalState(bool isVertical) {
            foreach(ChartItem item in Content)
                item.IsVertical = isVertical;
        }
    }

    /// <summary>
    /// The converter and template selector test only for Bubble; any other value takes the point
    /// icon and template.
    /// </summary>
    public enum PointType { Point, Bubble }

    public class PointChartItem : ChartItem {
        public PointChartItem(PointType pointType, ChartModelBase chartModel) : base(chartModel) {
            PointType = pointType;
        }
        public PointType PointType { get; }
    }

    /// <summary>
    /// Point is listed first, so the point chart is selected when the page opens.
    /// </summary>
    public class PointChartsViewModel : ChartsPageViewModelBase {
        public PointChartsViewModel() : base(
            new PointChartItem(PointType.Point, new PointChartModel()),
            new PointChartItem(PointType.Bubble, new BubbleChartModel("Life Expectancy and GDP per Capita"))) { }
    }

    /// <summary>
    /// As with PointType, only CryptocurrencyPortfolio is tested; any other value takes the
    /// rotated-label icon and template.
    /// </summary>
    public enum LabelModeType { RotatedLabel, CryptocurrencyPortfolio }

    public class LabelModeItem : ChartItem {
        public LabelModeItem(LabelModeType labelModeType, ChartModelBase chartModel) : base(chartModel) {
            LabelModeType = labelModeType;
        }
        public LabelModeType LabelModeType { get; }
    }

    public class LabelModeViewModel : ChartsPageViewModelBase {
        public LabelModeViewModel() : base(
            new LabelModeItem(LabelModeType.RotatedLabel, new RotatedLabelChartModel()),
            new LabelModeItem(LabelModeType.CryptocurrencyPortfolio, new CryptocurrencyPortfolioChartModel())) { }
    }

    // A tab of a gallery page: the key of its container's template (Charts/Templates) and its tab icon (a drawable).
    public class ChartGalleryItem : ChartItem {
        /// <summary>
        /// templateKey must be a key in the app resources, where ChartGalleryTemplateSelector looks
        /// it up; icon names the tab drawable.
        /// </summary>
        public ChartGalleryItem(string templateKey, string icon, ChartModelBase chartModel) : base(chartModel) {
            TemplateKey = templateKey;
            Icon = icon;
        }
        public string TemplateKey { get; }
        public string Icon { get; }
    }

    // The gallery pages (ChartsGalleryPage), one per template group.
    public class ChartGalleryViewModel : ChartsPageViewModelBase {
        /// <summary>
        /// Private: pages come only from the static factories below, and each of them builds new
        /// models, so every call recomputes all sample data.
        /// </summary>
        ChartGalleryViewModel(params ChartGalleryItem[] items) : base(items) { }

        /// <summary>
        /// Five tabs; the step area tab uses DieselPricesChartModel, which Line() also builds for
        /// the step line tab as a separate instance.
        /// </summary>
        public static ChartGalleryViewModel Area() {
            return new ChartGalleryViewModel(
                new ChartGalleryItem("areaChartTemplate", "democharts_tabitems_area", new AreaChartModel()),
                new ChartGalleryItem("stackedAreaChartTemplate", "democharts_tabitems_stackedarea", new StackedAreaChartModel()),
                new ChartGalleryItem("fullStackedAreaChartTemplate", "democharts_tabitems_fullstackedarea", new FullStackedAreaChartModel()),
                new ChartGalleryItem("rangeAreaChartTemplate", "democharts_tabitems_rangearea", new RangeAreaChartModel()),
                new ChartGalleryItem("stepAreaChartTemplate", "democharts_tabitems_steparea", new DieselPricesChartModel()));
        }
        /// <summary>
        /// Ten tabs: each range bar tab gets its own OilPricesChartModel, and five tabs are
        /// PopulationByAgeChartModel instances told apart only by title, two of them both titled
        /// Population by Sex and Age.
        /// </summary>
        public static ChartGalleryViewModel Bar() {
            return new ChartGalleryViewModel(
                new ChartGalleryItem("sideBySideRangeBarChartTemplate", "democharts_tabitems_sidebysiderangebar", new OilPricesChartModel()),
                new ChartGalleryItem("rangeBarChartTemplate", "democharts_tabitems_rangebar", new OilPricesChartModel()),
                new ChartGalleryItem("barChartTemplate", "democharts_tabitems_bar", new BarChartModel()),
                new ChartGalleryItem("populationPyramidTemplate", "democharts_tabitems_populationpyramid", new PopulationPyramidChartModel()),
                new ChartGalleryItem("stackedBarChartTemplate", "democharts_tabitems_stackedbar", new PopulationByAgeChartModel("Male Population by Age")),
                new ChartGalleryItem("sideBySideStackedBarChartTemplate", "democharts_tabitems_sidebysidestackedbar", new PopulationByAgeChartModel("Population by Sex and Age")),
                new ChartGalleryItem("fullStackedBarChartTemplate", "democharts_tabitems_fullstackedbar", new FullStackedBarChartModel()),
                new ChartGalleryItem("sideBySideFullStackedBarChartTemplate", "democharts_tabitems_sidebysidefullstackedbar", new PopulationByAgeChartModel("Population Structure by Sex and Age")),
                new ChartGalleryItem("rotatedStackedBarChartTemplate", "democharts_tabitems_rotatedstackedbar", new PopulationByAgeChartModel("Female Population by Age")),
                new ChartGalleryItem("rotatedSideBySideStackedBarChartTemplate", "democharts_tabitems_rotatedsidebysidestackedbar", new PopulationByAgeChartModel("Population by Sex and Age")));
        }
        /// <summary>
        /// Four tabs, line first; the two population tabs differ only in title.
        /// </summary>
        public static ChartGalleryViewModel Line() {
            return new ChartGalleryViewModel(
                new ChartGalleryItem("lineChartTemplate", "democharts_tabitems_line", new PopulationChartModel("Population by Regions, Millions")),
                new ChartGalleryItem("scatterChartTemplate", "democharts_tabitems_scatter", new ScatterChartModel()),
                new ChartGalleryItem("stepLineChartTemplate", "democharts_tabitems_stepline", new DieselPricesChartModel()),
                new ChartGalleryItem("splineChartTemplate", "democharts_tabitems_spline", new PopulationChartModel("Population Growth, Millions")));
        }
        /// <summary>
        /// Donut is listed first, so it is the tab selected at the start.
        /// </summary>
        public static ChartGalleryViewModel Pie() {
            return new ChartGalleryViewModel(
                new ChartGalleryItem("donutChartTemplate", "democharts_tabitems_donut", new DonutChartModel()),
                new ChartGalleryItem("pieChartTemplate", "democharts_tabitems_pie", new PieChartModel()));
        }
        /// <summary>
        /// BubbleChartModel appears here under another title, and the bar colorizer tab reuses the
        /// bar icon of Bar().
        /// </summary>
        public static ChartGalleryViewModel Colorizers() {
            return new ChartGalleryViewModel(
                new ChartGalleryItem("areaGradientFillEffectTemplate", "democharts_tabitems_areagradientfill", new AreaGradientFillChartModel()),
                new ChartGalleryItem("bubbleColorizerTemplate", "democharts_tabitems_bubble", new BubbleChartModel("Life Expectancy by GDP per Capita")),
                new ChartGalleryItem("barColorizerTemplate", "democharts_tabitems_bar", new BarColorizerChartModel()),
                new ChartGalleryItem("gradientSegmentColorizerTemplate", "democharts_tabitems_lightspector", new LightSpectorChartModel()),
                new ChartGalleryItem("operationSurfaceTemperatureTemplate", "democharts_tabitems_surfacetemperature", new OperationSurfaceTemperatureChartModel()));
        }
    }
}
