/*
 * Inherits stacked group, label and colorizer syncing from the side-by-side stacked bar
 * controller, and differs only by creating a native side-by-side full-stacked bar series.
 */
using Android.Content;
using NativeSideBySideFullStackedBarSeries = DevExpress.Xamarin.Android.Charts.SideBySideFullStackedBarSeries;

namespace DevExpress.XamarinForms.Charts.Android
{
    class SideBySideFullStackedBarSeriesController : SideBySideStackedBarSeriesController
    {
        public SideBySideFullStackedBarSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base(axisControllerRepository, context) { }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativeSideBySideFullStackedBarSeries();
        }
    }
}
