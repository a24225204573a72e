/*
 * Mirrors a Xamarin.Forms moving average convergence divergence indicator onto its native Android
 * counterpart. After the calculated-series base has handled shared properties, it maps ValueLevel
 * to the native enum and copies the short, long and signal smoothing periods unchanged. Style
 * changes go through an owned MACD style controller, which adds a signal line stroke to the plain
 * line style. That style controller is created with this controller and disposed with it.
 */
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {

    internal class MovingAverageConvergenceDivergenceIndicatorController : CalculatedSeriesController {
        readonly MovingAverageConvergenceDivergenceIndicatorStyleController styleController;
        new public MovingAverageConvergenceDivergenceIndicator Element => (MovingAverageConvergenceDivergenceIndicator)base.Element;
        new public DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator NativeElement => (DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator)base.NativeElement;
        public MovingAverageConvergenceDivergenceIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, global::Android.Content.Context context) 
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            // The MACD-specific style controller is needed so that its result casts to the native
            // MACD style in the Style case.
            styleController = new MovingAverageConvergenceDivergenceIndicatorStyleController(context);
        }
        protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case nameof(MovingAverageConvergenceDivergenceIndicator.Style):
                    // The result of UpdateElement is cast to the native MACD style; a plain line
                    // style would throw InvalidCastException here.
                    NativeElement.Style = (DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicatorStyle)styleController.UpdateElement(Element.Style);
                    break;
                case nameof(MovingAverageConvergenceDivergenceIndicator.ValueLevel):
                    // Auto, or any undefined value, maps to the native Auto level.
                    NativeElement.ValueLevel = Element.ValueLevel.ToNative();
                    break;
                case nameof(MovingAverageConvergenceDivergenceIndicator.ShortPeriod):
                    // Each of the three periods is handled independently and copied unchanged, so
                    // the native indicator receives them one at a time as they change.
                    NativeElement.ShortPeriod = Element.ShortPeriod;
                    break;
                case nameof(MovingAverageConvergenceDivergenceIndicator.LongPeriod):
                    NativeElement.LongPeriod = Element.LongPeriod;
                    break;
                case nameof(MovingAverageConvergenceDivergenceIndicator.SignalSmoothingPeriod):
                    NativeElement.SignalSmoothingPeriod = Element.SignalSmoothingPeriod;
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator();
        }
        public override void Dispose() {
            // Dispose the owned style controller once, then let the base release the calculated
            // data and unsubscribe from the adapter.
            if (!styleController.IsDisposed)
                styleController.Dispose();
            base.Dispose();
        }
    }
}
