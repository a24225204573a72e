/*
 * Mirrors a Xamarin.Forms moving average indicator onto its native Android counterpart. After the
 * calculated-series base has handled shared properties, it maps ValueLevel to the native enum and
 * copies PointsCount unchanged. Style changes are rebuilt through an owned line style controller,
 * which is created in the constructor and disposed with this controller.
 */
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {

    internal class MovingAverageIndicatorController : CalculatedSeriesController {
        readonly LineIndicatorStyleController styleController;
        new public MovingAverageIndicator Element => (MovingAverageIndicator)base.Element;
        new public DevExpress.Xamarin.Android.Charts.MovingAverageIndicator NativeElement => (DevExpress.Xamarin.Android.Charts.MovingAverageIndicator)base.NativeElement;
        public MovingAverageIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, global::Android.Content.Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            // A single line style controller is enough for this one-line indicator and is reused
            // across Style changes.
            styleController = new LineIndicatorStyleController(context);
        }
        protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case nameof(MovingAverageIndicator.Style):
                    // The native style returned by the style controller is cast to the line style
                    // type before assignment.
                    NativeElement.Style = (DevExpress.Xamarin.Android.Charts.LineIndicatorStyle)styleController.UpdateElement(Element.Style);
                    break;
                case nameof(MovingAverageIndicator.ValueLevel):
                    // Auto, or any value outside the defined members, maps to the native Auto
                    // level.
                    NativeElement.ValueLevel = Element.ValueLevel.ToNative();
                    break;
                case nameof(MovingAverageIndicator.PointsCount):
                    // PointsCount is passed through unchanged, with no range check here.
                    NativeElement.PointsCount = Element.PointsCount;
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.MovingAverageIndicator();
        }
        public override void Dispose() {
            // Guard against a second dispose of the style controller, then let the base release
            // the calculated data and unsubscribe from the adapter.
            if(!styleController.IsDisposed)
                styleController.Dispose();
            base.Dispose();
        }
    }
}
