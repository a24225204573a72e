/*
 * Extends the line indicator style sync with separate upper and lower band strokes for a Bollinger
 * bands style. The base handler runs first, so Stroke and StrokeThickness changes are still
 * applied, and this class adds the four band-specific properties. Colors go through ToNative,
 * while thicknesses are first converted from Xamarin.Forms units to pixels with the Android
 * Context.
 */
using Android.Content;
using System.ComponentModel;
using DevExpress.Xamarin.Android.Charts;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Charts.Android {
    using static Extensions;
    internal class BollingerBandsIndicatorStyleController : LineIndicatorStyleController {
        new public BollingerBandsIndicatorStyle Element => (BollingerBandsIndicatorStyle)base.Element;
        new public DevExpress.Xamarin.Android.Charts.BollingerBandsIndicatorStyle NativeElement => (DevExpress.Xamarin.Android.Charts.BollingerBandsIndicatorStyle)base.NativeElement;
        public BollingerBandsIndicatorStyleController(Context context)
            : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Calling the base first lets the plain line properties be handled before the
            // band-specific cases below.
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case nameof(BollingerBandsIndicatorStyle.UpperStroke):
                    NativeElement.UpperStroke = Element.UpperStroke.ToNative();
                    break;
                case nameof(BollingerBandsIndicatorStyle.LowerStroke):
                    NativeElement.LowerStroke = Element.LowerStroke.ToNative();
                    break;
                case nameof(BollingerBandsIndicatorStyle.UpperStrokeThickness):
                    // ToPixels multiplies by the display density of Context before ToNative. For
                    // example, a thickness of 2 on a density-3 screen becomes 6 pixels.
                    NativeElement.UpperStrokeThickness = Context.ToPixels(Element.UpperStrokeThickness).ToNative();
                    break;
                case nameof(BollingerBandsIndicatorStyle.LowerStrokeThickness):
                    NativeElement.LowerStrokeThickness = Context.ToPixels(Element.LowerStrokeThickness).ToNative();
                    break;
            }
        }
        /// <summary>
        /// Creates the native style object that the base controller keeps in sync; the
        /// NativeElement cast in this class relies on this exact type.
        /// </summary>
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.BollingerBandsIndicatorStyle();
        }
    }
}
