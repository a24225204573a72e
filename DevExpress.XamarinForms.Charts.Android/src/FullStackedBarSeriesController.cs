/*
 * Reuses the stacked bar label and colorizer syncing unchanged and differs only in creating a
 * native full-stacked bar series as its native element.
 */
using Android.Content;
using NativeFullStackedBarSeries = DevExpress.Xamarin.Android.Charts.FullStackedBarSeries;
namespace DevExpress.XamarinForms.Charts.Android
{
    class FullStackedBarSeriesController : StackedBarSeriesController
    {
        public FullStackedBarSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base (axisControllerRepository, context) { }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativeFullStackedBarSeries();
        }
    }
}
