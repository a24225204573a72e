/*
 * Mirrors a Xamarin.Forms weighted moving average indicator onto its native Android counterpart.
 * After the calculated-series base has handled shared properties, it maps ValueLevel to the native
 * enum and copies PointsCount unchanged. Style changes are rebuilt through an owned line style
 * controller, which is created in the constructor and disposed with this controller.
 */
using DevExpress.Xamarin.Android.Charts;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Charts.Android {

    internal class WeightedMovingAverageIndicatorController : CalculatedSeriesController {
        readonly LineIndicatorStyleController styleController;
        new public WeightedMovingAverageIndicator Element => (WeightedMovingAverageIndicator)base.Element;
        new public DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator NativeElement => (DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator)base.NativeElement;
        public WeightedMovingAverageIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, global::Android.Content.Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            // One line style controller is reused for every Style change of this single-line
            // indicator.
            styleController = new LineIndicatorStyleController(context);
        }
        protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case nameof(WeightedMovingAverageIndicator.Style):
                    // The native style returned by UpdateElement is cast to the line style type;
                    // any other type would throw InvalidCastException.
                    NativeElement.Style = (DevExpress.Xamarin.Android.Charts.LineIndicatorStyle)styleController.UpdateElement(Element.Style);
                    break;
                case nameof(WeightedMovingAverageIndicator.ValueLevel):
                    // Auto, or any value outside the defined members, maps to the native Auto
                    // level.
                    NativeElement.ValueLevel = Element.ValueLevel.ToNative();
                    break;
                case nameof(WeightedMovingAverageIndicator.PointsCount):
                    // PointsCount is passed through unchanged, with no range check here.
                    NativeElement.PointsCount = Element.PointsCount;
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator();
        }
        public override void Dispose() {
            // Guard against disposing the style controller twice, then let the base release the
            // calculated data and unsubscribe from the adapter.
            if (!styleController.IsDisposed)
                styleController.Dispose();
            base.Dispose();
        }
    }
}
