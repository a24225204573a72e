/*
 * Binds a Forms weighted close indicator to the native Android indicator. Only Style is mapped
 * here. It is converted into a native LineIndicatorStyle by a style controller that this instance
 * creates in its constructor and disposes before calling the base Dispose.
 */
using Android.Content;
using DevExpress.Xamarin.Android.Charts;
using System.ComponentModel;
using DevExpress.XamarinForms.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
	class WeightedCloseIndicatorController : CalculatedSeriesController {
		private readonly LineIndicatorStyleController styleController;

		public new WeightedCloseIndicator Element { get { return (WeightedCloseIndicator)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.WeightedCloseIndicator NativeElement { get { return (DevExpress.Xamarin.Android.Charts.WeightedCloseIndicator)base.NativeElement; } }
		public WeightedCloseIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
			: base(nativeSeriesProvider, axisControllerRepository, context) {
			styleController = new LineIndicatorStyleController(context);
		}

		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "Style":
					// UpdateElement's return value is cast to the native line style, so a non-null
					// object of another type throws at run time.
					NativeElement.Style = (DevExpress.Xamarin.Android.Charts.LineIndicatorStyle)styleController.UpdateElement(Element.Style);
					break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.WeightedCloseIndicator();
		}
		public override void Dispose() {
			// The guard leaves an already disposed style controller alone, so Dispose can run
			// again without disposing it twice.
			if(!styleController.IsDisposed)
				styleController.Dispose();
			base.Dispose();
		}
	}
}
