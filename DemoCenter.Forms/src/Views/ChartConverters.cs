using System;
using System.Globalization;
using DemoCenter.Forms.ViewModels;
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;

namespace DemoCenter.Forms.Views {
    // true (landscape) lays out side by side.
    public class BoolToStackOrientationConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            return value is bool landscape && landscape ? StackOrientation.Horizontal : StackOrientation.Vertical;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }
    }

    // The pie's selected region (a DataSourceKey over a PieDataPoint) names the chart of its sales; none selected: all regions.
    public class ChartTitleConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            string region = SelectionConverter.GetRegion(value);
            return region == null ? "Sales by Years: All Regions" : "Sales by Years: " + region;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }
    }

    // true when nothing is selected in the pie, or when the selected region is the parameter: each region's series shows alone
    // when its slice is selected; the parameter "true" names no region, so it is true only while nothing is selected.
    public class SelectionConverter : IValueConverter {
        internal static string GetRegion(object selectedItem) {
            return ((selectedItem as DataSourceKey)?.DataObject as PieDataPoint)?.Label;
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            string region = GetRegion(value);
            return region == null || region == parameter as string;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}
