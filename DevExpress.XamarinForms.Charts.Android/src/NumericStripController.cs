/*
 * Mirrors a Forms NumericStrip onto a native numeric strip. After the base applies the shared
 * strip properties, MaxLimit and MinLimit are copied without conversion.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    class NumericStripController : StripBaseController {
        public NumericStripController(Context context) : base(context) { }
        public new NumericStrip Element => base.Element as NumericStrip;
        public new DevExpress.Xamarin.Android.Charts.NumericStrip NativeElement => base.NativeElement as DevExpress.Xamarin.Android.Charts.NumericStrip;
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            // Unlike the date-time strip, the numeric limits need no ToNative step.
            switch(e.PropertyName) {
                case "MaxLimit":
                    NativeElement.MaxLimit = Element.MaxLimit;
                    break;
                case "MinLimit":
                    NativeElement.MinLimit = Element.MinLimit;
                    break;
            }
        }
        /// <summary>
        /// Called by the base to create the native strip that NativeElement casts back to the
        /// numeric type.
        /// </summary>
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() { return new DevExpress.Xamarin.Android.Charts.NumericStrip(); }
    }
}
