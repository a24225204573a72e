/*
 * Mirrors a Xamarin.Forms envelope indicator onto its native Android counterpart. After the
 * calculated-series base has handled shared properties, it copies PointsCount and Factor directly
 * and maps ValueLevel to the native enum. Style changes go through an owned envelope style
 * controller, which handles upper and lower strokes plus the band fill. That style controller is
 * created in the constructor and disposed with this controller.
 */
using System.ComponentModel;
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {

    internal class EnvelopeIndicatorController : CalculatedSeriesController {
        readonly EnvelopeIndicatorStyleController styleController;
        new public EnvelopeIndicator Element => (EnvelopeIndicator)base.Element;
        new public DevExpress.Xamarin.Android.Charts.EnvelopeIndicator NativeElement => (DevExpress.Xamarin.Android.Charts.EnvelopeIndicator)base.NativeElement;
        public EnvelopeIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, global::Android.Content.Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            // The envelope style controller derives from StyleBaseController rather than the line
            // style controller, so its result casts to the native envelope style.
            styleController = new EnvelopeIndicatorStyleController(context);
        }
        protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case nameof(EnvelopeIndicator.Style):
                    // The returned native style is cast to the envelope style type; any other type
                    // would throw InvalidCastException.
                    NativeElement.Style = (DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle)styleController.UpdateElement(Element.Style);
                    break;
                case nameof(EnvelopeIndicator.ValueLevel):
                    // Undefined or Auto values map to the native Auto level.
                    NativeElement.ValueLevel = Element.ValueLevel.ToNative();
                    break;
                case nameof(EnvelopeIndicator.PointsCount):
                    NativeElement.PointsCount = Element.PointsCount;
                    break;
                case nameof(EnvelopeIndicator.Factor):
                    // Factor is copied as-is, with no scaling or range check here.
                    NativeElement.Factor = Element.Factor;
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.EnvelopeIndicator();
        }
        public override void Dispose() {
            // The IsDisposed check prevents disposing the owned style controller twice before the
            // base releases the calculated data.
            if (!styleController.IsDisposed)
                styleController.Dispose();
            base.Dispose();
        }
    }
}
