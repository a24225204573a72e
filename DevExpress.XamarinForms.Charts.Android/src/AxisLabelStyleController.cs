/*
 * Supplies a native axis label style as this controller's native element; syncing of the text
 * style property comes unchanged from TextElementStyleBaseController.
 */
using Android.Content;
using NativeAxisLabelStyle = DevExpress.Xamarin.Android.Charts.AxisLabelStyle;

namespace DevExpress.XamarinForms.Charts.Android
{
    class AxisLabelStyleController : TextElementStyleBaseController
    {
        public AxisLabelStyleController(Context context) : base(context) { }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativeAxisLabelStyle();
        }
    }
}
