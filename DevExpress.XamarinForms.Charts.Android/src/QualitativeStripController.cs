/*
 * Mirrors a Forms QualitativeStrip onto a native qualitative strip. Once the base controller has
 * applied the shared strip properties, the MaxLimit and MinLimit values are copied directly.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using Android.Content;
using DevExpress.Xamarin.Android.Charts;
using AQualitativeStrip = DevExpress.Xamarin.Android.Charts.QualitativeStrip;

namespace DevExpress.XamarinForms.Charts.Android {
    class QualitativeStripController : StripBaseController {
        public QualitativeStripController(Context context) : base(context) { }
        public new QualitativeStrip Element => base.Element as QualitativeStrip;
        /// <summary>
        /// The alias keeps the native type apart from the Forms QualitativeStrip, which has the
        /// same name.
        /// </summary>
        public new AQualitativeStrip NativeElement => base.NativeElement as AQualitativeStrip;
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            // Only the two limit values are handled here; their enabled flags are copied in the
            // base.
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
        /// Supplies the native strip that NativeElement casts back.
        /// </summary>
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() { return new AQualitativeStrip(); }
    }
}
