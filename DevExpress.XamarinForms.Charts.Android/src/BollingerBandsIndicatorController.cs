/*
 * Mirrors a Xamarin.Forms Bollinger bands indicator onto its native Android counterpart. After the
 * calculated-series base has handled shared properties such as Data, this controller copies
 * PointsCount and StandardDeviationMultiplier directly and maps ValueLevel through
 * ValueLevelExtensions. It rebuilds the style through an owned Bollinger style controller, which
 * adds upper and lower band strokes to the plain line style. That style controller is created in
 * the constructor and disposed together with this one.
 */
using DevExpress.Xamarin.Android.Charts;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Charts.Android {

    internal class BollingerBandsIndicatorController : CalculatedSeriesController {
        readonly BollingerBandsIndicatorStyleController styleController;
        new public BollingerBandsIndicator Element => (BollingerBandsIndicator)base.Element;
        new public DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator NativeElement => (DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator)base.NativeElement;
        public BollingerBandsIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, global::Android.Content.Context context) 
            : base (nativeSeriesProvider, axisControllerRepository, context) {
            // The Bollinger-specific style controller is needed so that the UpdateElement result
            // can be cast to the native Bollinger style in the Style case.
            styleController = new BollingerBandsIndicatorStyleController(context);
        }
        protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case nameof(BollingerBandsIndicator.Style):
                    NativeElement.Style = (DevExpress.Xamarin.Android.Charts.BollingerBandsIndicatorStyle)styleController.UpdateElement(Element.Style);
                    break;
                case nameof(BollingerBandsIndicator.ValueLevel):
                    // ValueLevel is mapped member by member; Auto, and any value outside the
                    // defined members, becomes the native Auto.
                    NativeElement.ValueLevel = Element.ValueLevel.ToNative();
                    break;
                case nameof(BollingerBandsIndicator.PointsCount):
                    NativeElement.PointsCount = Element.PointsCount;
                    break;
                case nameof(BollingerBandsIndicator.StandardDeviationMultiplier):
                    // The multiplier is passed through unchanged, with no conversion or range
                    // check here.
                    NativeElement.StandardDeviationMultiplier = Element.StandardDeviationMultiplier;
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator();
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
