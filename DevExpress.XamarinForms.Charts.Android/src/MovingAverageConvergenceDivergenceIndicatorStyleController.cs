/*
 * Extends the line indicator style sync with a separate signal line for a MACD style. The base
 * handler runs first, so the main Stroke and StrokeThickness are still applied, and this class
 * adds SignalStroke and SignalStrokeThickness. The signal thickness is scaled to pixels with the
 * Android Context before ToNative.
 */
using Android.Content;
using System.ComponentModel;
using DevExpress.Xamarin.Android.Charts;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Charts.Android {
    using static Extensions;
    internal class MovingAverageConvergenceDivergenceIndicatorStyleController : LineIndicatorStyleController {
        new public MovingAverageConvergenceDivergenceIndicatorStyle Element => (MovingAverageConvergenceDivergenceIndicatorStyle)base.Element;
        new public DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicatorStyle NativeElement => (DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicatorStyle)base.NativeElement;
        public MovingAverageConvergenceDivergenceIndicatorStyleController(Context context)
            : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // The base handler must run first so that the main line properties are applied
            // alongside the signal line ones.
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case nameof(MovingAverageConvergenceDivergenceIndicatorStyle.SignalStroke):
                    NativeElement.SignalStroke = Element.SignalStroke.ToNative();
                    break;
                case nameof(MovingAverageConvergenceDivergenceIndicatorStyle.SignalStrokeThickness):
                    // ToPixels multiplies by the display density. For example, 1 on a density-3
                    // screen becomes 3 pixels before ToNative.
                    NativeElement.SignalStrokeThickness = Context.ToPixels(Element.SignalStrokeThickness).ToNative();
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            // Overrides the line style creation so that the NativeElement cast to the MACD style
            // type succeeds.
            return new DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicatorStyle();
        }
    }
}
