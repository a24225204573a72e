/*
 * Supplies a native series label style for the text element style base.
 * PieSeriesLabelStyleController derives from it to add the connector thickness.
 */
using Android.Content;
using NativeSeriesLabelStyle = DevExpress.Xamarin.Android.Charts.SeriesLabelStyle;

namespace DevExpress.XamarinForms.Charts.Android
{
    class SeriesLabelStyleController : TextElementStyleBaseController
    {
        public SeriesLabelStyleController(Context context) : base(context) { }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativeSeriesLabelStyle();
        }
    }
}
