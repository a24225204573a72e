/*
 * Reuses all of LineSeriesController's property and colorizer handling and changes only the native
 * element it creates, which is a ScatterLineSeries.
 */
using AndroidChart = DevExpress.Xamarin.Android.Charts;
using AndroidContext = global::Android.Content.Context;

namespace DevExpress.XamarinForms.Charts.Android {
	class ScatterLineSeriesController : LineSeriesController {
		public ScatterLineSeriesController(AxisControllerRepository axisControllerRepository, AndroidContext context)
			: base(axisControllerRepository, context) {
		}
		protected override AndroidChart.ChartElement CreateNativeElement() {
			return new AndroidChart.ScatterLineSeries();
		}
	}
}
