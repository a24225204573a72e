/*
 * Mirrors a Forms DateTimeStrip onto a native date-time strip. The base applies the shared strip
 * properties; this class then converts MaxLimit and MinLimit with ToNative and copies them.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    class DateTimeStripController : StripBaseController {
        public DateTimeStripController(Context context) : base(context) { }
        public new DateTimeStrip Element => base.Element as DateTimeStrip;
        public new DevExpress.Xamarin.Android.Charts.DateTimeStrip NativeElement => base.NativeElement as DevExpress.Xamarin.Android.Charts.DateTimeStrip;
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            // Only the two limit values are specific to date-time strips. Whether each limit is
            // enabled is copied in the base through MaxLimitEnabled and MinLimitEnabled.
            switch(e.PropertyName) {
                case "MaxLimit":
                    NativeElement.MaxLimit = Element.MaxLimit.ToNative();
                    break;
                case "MinLimit":
                    NativeElement.MinLimit = Element.MinLimit.ToNative();
                    break;
            }
        }
        /// <summary>
        /// Supplies the native strip that NativeElement casts back to the date-time type.
        /// </summary>
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() { return new DevExpress.Xamarin.Android.Charts.DateTimeStrip(); }
    }
}
