/*
 * Keeps a native line indicator style in step with its Xamarin.Forms style: the stroke color, and
 * the stroke thickness scaled to pixels using the Android Context. Single-line indicator
 * controllers use it directly, and the Bollinger bands and MACD style controllers extend it by
 * calling into this handler first.
 */
using Android.Content;
using System.ComponentModel;
using DevExpress.Xamarin.Android.Charts;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Charts.Android {
    using static Extensions;
    internal class LineIndicatorStyleController : StyleBaseController {
        new public LineIndicatorStyle Element => (LineIndicatorStyle)base.Element;
        new public DevExpress.Xamarin.Android.Charts.LineIndicatorStyle NativeElement => (DevExpress.Xamarin.Android.Charts.LineIndicatorStyle)base.NativeElement;
        public LineIndicatorStyleController(Context context)
            : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case nameof(LineIndicatorStyle.Stroke):
                    NativeElement.Stroke = Element.Stroke.ToNative();
                    break;
                case nameof(LineIndicatorStyle.StrokeThickness):
                    // ToPixels multiplies by the display density before ToNative. For example, 2
                    // on a density-2.5 screen becomes 5 pixels.
                    NativeElement.StrokeThickness = Context.ToPixels(Element.StrokeThickness).ToNative();
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            // Subclasses override this to create their own native style type, which their
            // NativeElement casts require.
            return new DevExpress.Xamarin.Android.Charts.LineIndicatorStyle();
        }
    }
}
