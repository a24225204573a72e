/*
 * Mirrors a Forms StripStyle onto a native strip style. The base style controller applies the
 * shared style properties, and this class handles only Fill, which it converts with ToNative.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

using Android.Content;
using AChartControl = DevExpress.Xamarin.Android.Charts.Chart;
using AChartElement = DevExpress.Xamarin.Android.Charts.ChartElement;
using AStripAxisLabel = DevExpress.Xamarin.Android.Charts.StripAxisLabel;
using AStripStyle = DevExpress.Xamarin.Android.Charts.StripStyle;

namespace DevExpress.XamarinForms.Charts.Android {
    class StripStyleController : StyleBaseController {
        public new StripStyle Element => base.Element as StripStyle;
        public new AStripStyle NativeElement => base.NativeElement as AStripStyle;
        public StripStyleController(Context context) : base(context) { }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // The base runs first; any property name other than Fill is left to it.
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "Fill":
                    NativeElement.Fill = Element.Fill.ToNative();
                    break;
            }
        }
        /// <summary>
        /// Creates the native strip style that NativeElement casts back to.
        /// </summary>
        protected override AChartElement CreateNativeElement() { return new AStripStyle(); }
    }
}
