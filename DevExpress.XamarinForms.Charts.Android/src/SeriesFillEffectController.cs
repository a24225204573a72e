/*
 * Mirrors a Forms TransparencyGradient fill effect onto a native TransparencyGradient. Whenever
 * the Forms element reports a change to BaselineAlpha or SeriesLineAlpha, the value is converted
 * through ToNative and copied across.
 */
using Android.Content;
using System.ComponentModel;
namespace DevExpress.XamarinForms.Charts.Android
{
    class SeriesFillEffectController : StyleBaseController {
        new public TransparencyGradient Element { get { return (TransparencyGradient)base.Element; } }
        new public DevExpress.Xamarin.Android.Charts.TransparencyGradient NativeElement { get { return (DevExpress.Xamarin.Android.Charts.TransparencyGradient)base.NativeElement; } }
        public SeriesFillEffectController(Context context) : base(context)
        {
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // The base handler runs first, so the properties it handles are applied before the two
            // alpha values.
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "BaselineAlpha":
                    NativeElement.BaselineAlpha = Element.BaselineAlpha.ToNative();
                    break;
                case "SeriesLineAlpha":
                    NativeElement.SeriesLineAlpha = Element.SeriesLineAlpha.ToNative();
                    break;
            }
        }

        /// <summary>
        /// The NativeElement property above casts to this native type.
        /// </summary>
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new DevExpress.Xamarin.Android.Charts.TransparencyGradient();
        }
    }
}
