/*
 * Turns the tab items of the chart pages into tab icons and page content: two converters map an
 * item's enum to an icon drawable, and three selectors return the DataTemplate for an item. The
 * point and label-mode selectors choose between two templates set on them, while the gallery
 * selector looks its template up by key in the app resources.
 */
using System;
using System.Globalization;
using DemoCenter.Forms.Charts.ViewModels;
using Xamarin.Forms;

namespace DemoCenter.Forms {
    public class PointTypeToImageSourceConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // Only Bubble gets the bubble icon; every other value gets the point icon. Unboxing
            // throws if the bound value is null or not a PointType.
            return ImageSource.FromFile((PointType)value == PointType.Bubble ? "democharts_tabitems_bubble" : "democharts_tabitems_point");
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            // One-way: binding back to the source throws.
            throw new NotSupportedException();
        }
    }

    public class PointChartTemplateSelector : DataTemplateSelector {
        public DataTemplate PointChartTemplate { get; set; }
        public DataTemplate BubbleChartTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) {
            // The item must be a PointChartItem or the cast throws; a template left unset in XAML
            // comes back as null.
            return ((PointChartItem)item).PointType == PointType.Bubble ? BubbleChartTemplate : PointChartTemplate;
        }
    }

    public class LabelModeTypeToImageSourceConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            return ImageSource.FromFile((LabelModeType)value == LabelModeType.CryptocurrencyPortfolio ? "democharts_tabitems_cryptocurrencyportfolio" : "democharts_tabitems_rotatedlabels");
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }
    }

    public class LabelModeTemplateSelector : DataTemplateSelector {
        public DataTemplate RotatedLabelTemplate { get; set; }
        public DataTemplate CryptocurrencyPortfolioTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) {
            return ((LabelModeItem)item).LabelModeType == LabelModeType.CryptocurrencyPortfolio ? CryptocurrencyPortfolioTemplate : RotatedLabelTemplate;
        }
    }

    // The gallery pages: a tab item names its template, a key of Charts.Templates.ChartTemplates (merged into the app resources).
    public class ChartGalleryTemplateSelector : DataTemplateSelector {
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) {
            // An unknown key leaves template null, and that null is what the selector returns.
            Application.Current.Resources.TryGetValue(((ChartGalleryItem)item).TemplateKey, out object template);
            return (DataTemplate)template;
        }
    }
}
