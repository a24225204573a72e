/*
 * Binds a Forms mass index indicator to the native Android indicator. A private line-style
 * controller, created in the constructor, converts Style changes into native LineIndicatorStyle
 * objects. The two counts, MovingAveragePointsCount and SumPointsCount, are each copied directly
 * when their change is reported. Dispose releases the style controller first and then the
 * calculated-series base.
 */
using Android.Content;
using DevExpress.Xamarin.Android.Charts;
using System.ComponentModel;
using DevExpress.XamarinForms.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
	class MassIndexIndicatorController : CalculatedSeriesController {
		private readonly LineIndicatorStyleController styleController;

		public new MassIndexIndicator Element { get { return (MassIndexIndicator)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.MassIndexIndicator NativeElement { get { return (DevExpress.Xamarin.Android.Charts.MassIndexIndicator)base.NativeElement; } }
		public MassIndexIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
			: base(nativeSeriesProvider, axisControllerRepository, context) {
			styleController = new LineIndicatorStyleController(context);
		}

		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "Style":
					// The cast to the native line style throws if UpdateElement returns a non-null
					// object of another type.
					NativeElement.Style = (DevExpress.Xamarin.Android.Charts.LineIndicatorStyle)styleController.UpdateElement(Element.Style);
					break;
				// Each count has its own case, so changing one leaves the other native value
				// untouched.
				case "MovingAveragePointsCount":
					NativeElement.MovingAveragePointsCount = Element.MovingAveragePointsCount;
					break;
				case "SumPointsCount":
					NativeElement.SumPointsCount = Element.SumPointsCount;
					break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.MassIndexIndicator();
		}
		public override void Dispose() {
			// The check avoids disposing the style controller twice if Dispose runs again.
			if(!styleController.IsDisposed)
				styleController.Dispose();
			base.Dispose();
		}
	}
}
