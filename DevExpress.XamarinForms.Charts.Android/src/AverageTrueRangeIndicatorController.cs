/*
 * Keeps a native Android average true range indicator in step with its Xamarin.Forms counterpart,
 * on top of the calculated-series data handling in CalculatedSeriesController. Each property
 * change runs the base handling first. It then either rebuilds the native line style through an
 * owned style controller or copies PointsCount unchanged. The style controller is created with
 * this controller and disposed with it.
 */
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {

    internal class AverageTrueRangeIndicatorController : CalculatedSeriesController {
        readonly LineIndicatorStyleController styleController;
        new public AverageTrueRangeIndicator Element => (AverageTrueRangeIndicator)base.Element;
        new public DevExpress.Xamarin.Android.Charts.AverageTrueRangeIndicator NativeElement => (DevExpress.Xamarin.Android.Charts.AverageTrueRangeIndicator)base.NativeElement;
        public AverageTrueRangeIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, global::Android.Content.Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            // One line style controller serves this indicator for its whole life, so each Style
            // change reuses it instead of creating another.
            styleController = new  LineIndicatorStyleController(context);
        }
        protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case nameof(AverageTrueRangeIndicator.Style):
                    // The style controller returns a native style object, which is cast to the
                    // native line style type before assignment; a result of any other type would
                    // throw InvalidCastException.
                    NativeElement.Style = (DevExpress.Xamarin.Android.Charts.LineIndicatorStyle)styleController.UpdateElement(Element.Style);
                    break;
                 case nameof(AverageTrueRangeIndicator.PointsCount):
                    NativeElement.PointsCount = Element.PointsCount;
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.AverageTrueRangeIndicator();
        }
        public override void Dispose() {
            // Checking IsDisposed keeps the owned style controller from being disposed twice; base
            // disposal afterwards releases the calculated data wrapper and the adapter
            // subscription.
            if (!styleController.IsDisposed)
                styleController.Dispose();
            base.Dispose();
        }
    }
}
