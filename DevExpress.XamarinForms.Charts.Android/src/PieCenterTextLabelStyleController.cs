/*
 * Supplies a native pie center text label style; the text style property and its sub-controller
 * handling come unchanged from TextElementStyleBaseController.
 */
using Android.Content;
using NativePieCenterTextLabelStyle = DevExpress.Xamarin.Android.Charts.PieCenterTextLabelStyle;

namespace DevExpress.XamarinForms.Charts.Android
{
    class PieCenterTextLabelStyleController : TextElementStyleBaseController
    {
        public PieCenterTextLabelStyleController(Context context) : base(context) { }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativePieCenterTextLabelStyle();
        }
    }
}
