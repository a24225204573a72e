/*
 * Binds a Forms Chaikin's volatility indicator to its native Android counterpart. The constructor
 * passes the series provider and axis repository to the calculated-series base and builds a
 * private line-style controller. Changes to Style and PointsCount are pushed to the native
 * indicator, with Style going through that controller to get a native style object. Dispose
 * releases the style controller before the base.
 */
using System.ComponentModel;
using DevExpress.Xamarin.Android.Charts;
using Android.Content;
using DevExpress.XamarinForms.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
	class ChaikinsVolatilityIndicatorController : CalculatedSeriesController {
		private readonly LineIndicatorStyleController styleController;

		public new ChaikinsVolatilityIndicator Element { get { return (ChaikinsVolatilityIndicator)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.ChaikinsVolatilityIndicator NativeElement { get { return (DevExpress.Xamarin.Android.Charts.ChaikinsVolatilityIndicator)base.NativeElement; } }
		public ChaikinsVolatilityIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
			: base(nativeSeriesProvider, axisControllerRepository, context) {
			styleController = new LineIndicatorStyleController(context);
		}

		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "Style":
					// The value UpdateElement returns is cast to the native line style, so a
					// non-null result of any other type throws at run time.
					NativeElement.Style = (DevExpress.Xamarin.Android.Charts.LineIndicatorStyle)styleController.UpdateElement(Element.Style);
					break;
				case "PointsCount":
					NativeElement.PointsCount = Element.PointsCount;
					break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.ChaikinsVolatilityIndicator();
		}
		public override void Dispose() {
			// The IsDisposed check stops a repeated Dispose call from disposing the style
			// controller a second time.
			if(!styleController.IsDisposed)
				styleController.Dispose();
			base.Dispose();
		}
	}
}
