/*
 * Reuses all stacked area syncing, including its three colorizer controllers, and differs only in
 * creating a native full-stacked area series as its native element.
 */
using Android.Content;
using NativeFullStackedAreaSeries = DevExpress.Xamarin.Android.Charts.FullStackedAreaSeries;

namespace DevExpress.XamarinForms.Charts.Android
{
    class FullStackedAreaSeriesController : StackedAreaSeriesController
    {
        public FullStackedAreaSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base (axisControllerRepository, context) { }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativeFullStackedAreaSeries();
        }
    }
}
