/*
 * Copies fill, stroke and stroke thickness from a shared marker style onto a native marker style.
 * The thickness is first converted with Context.ToPixels, so a value given in device-independent
 * units reaches the native side as a pixel size.
 */
using System.ComponentModel;
using Android.Content;
using Xamarin.Forms.Platform.Android;
using NativeMarkerStyle = DevExpress.Xamarin.Android.Charts.MarkerStyle;

namespace DevExpress.XamarinForms.Charts.Android
{
    class MarkerStyleController : StyleBaseController
    {
        public MarkerStyleController(Context context) : base(context) { }

        public new MarkerStyle Element { get { return (MarkerStyle)base.Element; } }
        public new NativeMarkerStyle NativeElement { get { return (NativeMarkerStyle)base.NativeElement; } }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName)
            {
                case nameof(Element.Fill):
                    NativeElement.Fill = Element.Fill.ToNative();
                    break;
                case nameof(Element.Stroke):
                    NativeElement.Stroke = Element.Stroke.ToNative();
                    break;
                case nameof(Element.StrokeThickness):
                    // Fill and stroke are converted directly, while thickness goes through the
                    // density conversion. At a density of 2, a thickness of 1.5 becomes 3 pixels.
                    NativeElement.StrokeThickness = Context.ToPixels(Element.StrokeThickness).ToNative();
                    break;
            }
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativeMarkerStyle();
        }
    }
}
