/*
 * Mirrors a Xamarin.Forms median price indicator onto its native Android counterpart. Apart from
 * the calculated-series base handling, only Style is synchronized: it has no ValueLevel or
 * PointsCount case. The style is rebuilt through an owned line style controller, which is created
 * in the constructor and disposed with this controller.
 */
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {

    internal class MedianPriceIndicatorController : CalculatedSeriesController {
        readonly LineIndicatorStyleController styleController;
        new public MedianPriceIndicator Element => (MedianPriceIndicator)base.Element;
        new public DevExpress.Xamarin.Android.Charts.MedianPriceIndicator NativeElement => (DevExpress.Xamarin.Android.Charts.MedianPriceIndicator)base.NativeElement;
        public MedianPriceIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, global::Android.Content.Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            // One line style controller is reused for every Style change during this controller's
            // life.
            styleController = new LineIndicatorStyleController(context);
        }
        protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case nameof(MedianPriceIndicator.Style):
                    // The returned native style must be a line style, or the cast throws
                    // InvalidCastException.
                    NativeElement.Style = (DevExpress.Xamarin.Android.Charts.LineIndicatorStyle)styleController.UpdateElement(Element.Style);
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.MedianPriceIndicator();
        }
        public override void Dispose() {
            // The IsDisposed guard avoids a second dispose of the style controller; base disposal
            // then releases the calculated data wrapper.
            if (!styleController.IsDisposed)
                styleController.Dispose();
            base.Dispose();
        }
    }
}
