/*
 * Keeps a native envelope indicator style in step with its Xamarin.Forms style: separate upper and
 * lower strokes and thicknesses, plus a fill color and its alpha. It derives from
 * StyleBaseController directly, so it has no single Stroke or StrokeThickness of its own. Colors
 * and alpha go through ToNative, and thicknesses are first scaled to pixels with the Android
 * Context.
 */
using Android.Content;
using System.ComponentModel;
using DevExpress.Xamarin.Android.Charts;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Charts.Android {
    using static Extensions;
    internal class EnvelopeIndicatorStyleController : StyleBaseController {
        new public EnvelopeIndicatorStyle Element => (EnvelopeIndicatorStyle)base.Element;
        new public DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle NativeElement => (DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle)base.NativeElement;
        public EnvelopeIndicatorStyleController(Context context)
            : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // The base handler runs before the envelope-specific cases; only the property names
            // listed below are mapped here.
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case nameof(EnvelopeIndicatorStyle.UpperStroke):
                    NativeElement.UpperStroke = Element.UpperStroke.ToNative();
                    break;
                case nameof(EnvelopeIndicatorStyle.LowerStroke):
                    NativeElement.LowerStroke = Element.LowerStroke.ToNative();
                    break;
                case nameof(EnvelopeIndicatorStyle.UpperStrokeThickness):
                    // ToPixels multiplies by the display density before ToNative. For example, 1.5
                    // on a density-2 screen becomes 3 pixels.
                    NativeElement.UpperStrokeThickness = Context.ToPixels(Element.UpperStrokeThickness).ToNative();
                    break;
                case nameof(EnvelopeIndicatorStyle.LowerStrokeThickness):
                    NativeElement.LowerStrokeThickness = Context.ToPixels(Element.LowerStrokeThickness).ToNative();
                    break;
                case nameof(EnvelopeIndicatorStyle.Fill):
                    // The fill color is converted separately from Alpha, so changing one does not
                    // resend the other.
                    NativeElement.Fill = Element.Fill.ToNative();
                    break;
                case nameof(EnvelopeIndicatorStyle.Alpha):
                    // Alpha is passed through ToNative like the other values, without any pixel
                    // scaling.
                    NativeElement.Alpha = Element.Alpha.ToNative();
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            // The NativeElement cast in this class depends on this exact native type being
            // created.
            return new DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle();
        }
    }
}
