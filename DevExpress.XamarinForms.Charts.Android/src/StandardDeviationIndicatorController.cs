/*
 * Binds a Forms standard deviation indicator to the native Android indicator. The constructor
 * hands the series provider and axis repository to the calculated-series base and creates a
 * line-style controller. Style changes pass through that controller, ValueLevel through ToNative,
 * and PointsCount is assigned directly. Dispose releases the style controller and then the base.
 */
using Android.Content;
using DevExpress.Xamarin.Android.Charts;
using System.ComponentModel;
using DevExpress.XamarinForms.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
	class StandardDeviationIndicatorController : CalculatedSeriesController {
		private readonly LineIndicatorStyleController styleController;

		public new StandardDeviationIndicator Element { get { return (StandardDeviationIndicator)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.StandardDeviationIndicator NativeElement { get { return (DevExpress.Xamarin.Android.Charts.StandardDeviationIndicator)base.NativeElement; } }
		public StandardDeviationIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
			: base(nativeSeriesProvider, axisControllerRepository, context) {
			styleController = new LineIndicatorStyleController(context);
		}

		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "Style":
					// The cast to the native line style throws if UpdateElement yields a non-null
					// object of another type.
					NativeElement.Style = (DevExpress.Xamarin.Android.Charts.LineIndicatorStyle)styleController.UpdateElement(Element.Style);
					break;
				case "ValueLevel":
					// The Forms value level is converted with ToNative since the native property
					// takes its own type.
					NativeElement.ValueLevel = Element.ValueLevel.ToNative();
					break;
				case "PointsCount":
					NativeElement.PointsCount = Element.PointsCount;
					break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.StandardDeviationIndicator();
		}
		public override void Dispose() {
			// The check prevents a repeated Dispose from disposing the style controller twice.
			if(!styleController.IsDisposed)
				styleController.Dispose();
			base.Dispose();
		}
	}
}
