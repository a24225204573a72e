/*
 * Supplies a native title style; text style handling comes unchanged from
 * TextElementStyleBaseController.
 */
using Android.Content;
using NativeTitleStyle = DevExpress.Xamarin.Android.Charts.TitleStyle;

namespace DevExpress.XamarinForms.Charts.Android
{
    class TitleStyleController : TextElementStyleBaseController
    {
        public TitleStyleController(Context context) : base(context) { }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativeTitleStyle();
        }
    }
}
