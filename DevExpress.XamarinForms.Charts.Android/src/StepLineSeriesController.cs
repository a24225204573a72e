/*
 * Extends line-series handling with the InvertedStep flag and creates a native StepLineSeries
 * instead of a plain line series.
 */
using AndroidChart = DevExpress.Xamarin.Android.Charts;
using AndroidContext = global::Android.Content.Context;

using System.ComponentModel;

namespace DevExpress.XamarinForms.Charts.Android {
	class StepLineSeriesController : LineSeriesController {
		public StepLineSeriesController(AxisControllerRepository axisControllerRepository, AndroidContext context)
			: base(axisControllerRepository, context) {
		}
		new public StepLineSeries Element { get { return (StepLineSeries)base.Element; } }
		new public AndroidChart.StepLineSeries NativeElement { get { return (AndroidChart.StepLineSeries)base.NativeElement; } }
		/// <summary>
		/// Base cases run first; InvertedStep is the only property added here and is copied
		/// unchanged to the native series.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case nameof(StepLineSeries.InvertedStep):
					NativeElement.InvertedStep = Element.InvertedStep;
					break;
			}
		}
		protected override AndroidChart.ChartElement CreateNativeElement() {
			return new AndroidChart.StepLineSeries();
		}
	}
}
