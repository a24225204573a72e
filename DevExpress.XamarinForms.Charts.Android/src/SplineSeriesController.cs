/*
 * Adds LineTension forwarding to the line-series handling and creates a native SplineSeries.
 */
using AndroidChart = DevExpress.Xamarin.Android.Charts;
using AndroidContext = global::Android.Content.Context;

using System.ComponentModel;

namespace DevExpress.XamarinForms.Charts.Android {
	class SplineSeriesController : LineSeriesController {
		public SplineSeriesController(AxisControllerRepository axisControllerRepository, AndroidContext context)
			: base(axisControllerRepository, context) {
		}
		new public SplineSeries Element { get { return (SplineSeries)base.Element; } }
		new public AndroidChart.SplineSeries NativeElement { get { return (AndroidChart.SplineSeries)base.NativeElement; } }
		/// <summary>
		/// The line-series cases run first; only a LineTension change is handled here, copied
		/// unchanged to the native series.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			if(e.PropertyName == nameof(SplineSeries.LineTension)) NativeElement.LineTension = Element.LineTension;
		}
		protected override AndroidChart.ChartElement CreateNativeElement() {
			return new AndroidChart.SplineSeries();
		}
	}
}
