/*
 * Mirrors a Xamarin.Forms regression line indicator onto its native Android counterpart. Besides
 * the calculated-series base handling, only Style and ValueLevel are synchronized; there is no
 * PointsCount case. The style is rebuilt through an owned line style controller, which is created
 * in the constructor and disposed with this controller.
 */
using DevExpress.Xamarin.Android.Charts;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Charts.Android {

    internal class RegressionLineIndicatorController : CalculatedSeriesController {
        readonly LineIndicatorStyleController styleController;
        new public RegressionLineIndicator Element => (RegressionLineIndicator)base.Element;
        new public DevExpress.Xamarin.Android.Charts.RegressionLineIndicator NativeElement => (DevExpress.Xamarin.Android.Charts.RegressionLineIndicator)base.NativeElement;
        public RegressionLineIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, global::Android.Content.Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            // One line style controller is reused for every Style change during this controller's
            // life.
            styleController = new LineIndicatorStyleController(context);
        }
        protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case nameof(RegressionLineIndicator.Style):
                    // The result of UpdateElement must be a native line style, or the cast throws
                    // InvalidCastException.
                    NativeElement.Style = (DevExpress.Xamarin.Android.Charts.LineIndicatorStyle)styleController.UpdateElement(Element.Style);
                    break;
                case nameof(RegressionLineIndicator.ValueLevel):
                    // ValueLevel is mapped member by member; Auto and undefined values become the
                    // native Auto.
                    NativeElement.ValueLevel = Element.ValueLevel.ToNative();
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.RegressionLineIndicator();
        }
        public override void Dispose() {
            // The IsDisposed check avoids disposing the style controller twice before the base
            // releases the calculated data.
            if (!styleController.IsDisposed)
                styleController.Dispose();
            base.Dispose();
        }
    }
}
