/*
 * Keeps all range bar label and colorizer syncing and the bar base handling, and differs only by
 * creating a native side-by-side range bar series.
 */
using Android.Content;
using NativeSideBySideRangeBarSeries = DevExpress.Xamarin.Android.Charts.SideBySideRangeBarSeries;

namespace DevExpress.XamarinForms.Charts.Android
{
    class SideBySideRangeBarSeriesController : RangeBarSeriesController
    {
        public SideBySideRangeBarSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base(axisControllerRepository, context) { }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativeSideBySideRangeBarSeries();
        }
    }
}
