/*
 * Mirrors a Xamarin.Forms exponential moving average indicator onto its native Android
 * counterpart. After the calculated-series base has handled shared properties, it maps ValueLevel
 * to the native enum and copies PointsCount unchanged. Style changes are rebuilt through an owned
 * line style controller, which handles stroke color and thickness. That style controller lives as
 * long as this controller and is disposed with it.
 */
using DevExpress.Xamarin.Android.Charts;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Charts.Android {

    internal class ExponentialMovingAverageIndicatorController : CalculatedSeriesController {
        readonly LineIndicatorStyleController styleController;
        new public ExponentialMovingAverageIndicator Element => (ExponentialMovingAverageIndicator)base.Element;
        new public DevExpress.Xamarin.Android.Charts.ExponentialMovingAverageIndicator NativeElement => (DevExpress.Xamarin.Android.Charts.ExponentialMovingAverageIndicator)base.NativeElement;
        public ExponentialMovingAverageIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, global::Android.Content.Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            // A plain line style controller suffices because this indicator draws a single line.
            styleController = new  LineIndicatorStyleController(context);
        }
        protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case nameof(ExponentialMovingAverageIndicator.Style):
                    // The native style returned by the style controller is cast to the line style
                    // type before assignment.
                    NativeElement.Style = (DevExpress.Xamarin.Android.Charts.LineIndicatorStyle)styleController.UpdateElement(Element.Style);
                    break;
                case nameof(ExponentialMovingAverageIndicator.ValueLevel):
                    // Auto, or any undefined value, maps to the native Auto level.
                    NativeElement.ValueLevel = Element.ValueLevel.ToNative();
                    break;
                case nameof(ExponentialMovingAverageIndicator.PointsCount):
                    // PointsCount is copied unchanged, with no range check here.
                    NativeElement.PointsCount = Element.PointsCount;
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.ExponentialMovingAverageIndicator();
        }
        public override void Dispose() {
            // Dispose the style controller only once, then let the base release the calculated
            // data and unsubscribe from the adapter.
            if (!styleController.IsDisposed)
                styleController.Dispose();
            base.Dispose();
        }
    }
}
