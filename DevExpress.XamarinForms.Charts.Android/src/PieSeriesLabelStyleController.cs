/*
 * Extends the series label style controller with the pie connector thickness. Context.ToPixels
 * converts it from device-independent units to pixels before it is assigned to the native pie
 * label style.
 */
using System.ComponentModel;
using Android.Content;
using Xamarin.Forms.Platform.Android;
using NativePieSeriesLabelStyle = DevExpress.Xamarin.Android.Charts.PieSeriesLabelStyle;

namespace DevExpress.XamarinForms.Charts.Android
{
    class PieSeriesLabelStyleController : SeriesLabelStyleController
    {
        public new PieSeriesLabelStyle Element { get { return (PieSeriesLabelStyle)base.Element; } }
        public new NativePieSeriesLabelStyle NativeElement { get { return (NativePieSeriesLabelStyle)base.NativeElement; } }

        public PieSeriesLabelStyleController(Context context) : base(context) { }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.ElementPropertyChanged(sender, e);
            // Text style handling has already run in the base chain; only ConnectorThickness is
            // added here.
            if (e.PropertyName == nameof(Element.ConnectorThickness))
                NativeElement.ConnectorThickness = Context.ToPixels(Element.ConnectorThickness).ToNative();
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativePieSeriesLabelStyle();
        }
    }
}
