/*
 * Binds a Forms typical price indicator to the native Android indicator. Style is the only
 * property this controller maps, converted by a line-style controller that is created in the
 * constructor. That style controller is released in Dispose before the calculated-series base.
 */
using Android.Content;
using DevExpress.Xamarin.Android.Charts;
using System.ComponentModel;
using DevExpress.XamarinForms.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
	class TypicalPriceIndicatorController : CalculatedSeriesController {
		private readonly LineIndicatorStyleController styleController;

		public new TypicalPriceIndicator Element { get { return (TypicalPriceIndicator)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.TypicalPriceIndicator NativeElement { get { return (DevExpress.Xamarin.Android.Charts.TypicalPriceIndicator)base.NativeElement; } }
		public TypicalPriceIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
			: base(nativeSeriesProvider, axisControllerRepository, context) {
			styleController = new LineIndicatorStyleController(context);
		}

		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "Style":
					// The native LineIndicatorStyle cast throws if the style controller returns a
					// non-null object of another type.
					NativeElement.Style = (DevExpress.Xamarin.Android.Charts.LineIndicatorStyle)styleController.UpdateElement(Element.Style);
					break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.TypicalPriceIndicator();
		}
		public override void Dispose() {
			// The IsDisposed check stops the style controller from being disposed a second time
			// when Dispose is repeated.
			if(!styleController.IsDisposed)
				styleController.Dispose();
			base.Dispose();
		}
	}
}
