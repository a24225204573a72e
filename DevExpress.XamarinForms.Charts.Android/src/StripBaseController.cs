/*
 * Common controller for numeric, date-time and qualitative strips. Create picks the subclass from
 * the Forms strip's runtime type and syncs it straight away. ElementPropertyChanged then copies
 * the shared strip properties, delegating AxisLabel and Style to child controllers. Dispose
 * releases those children before the base.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    abstract class StripBaseController : ChartElementController {
        /// <summary>
        /// Returns null, and skips syncing, for a null strip or for any type other than the three
        /// known ones.
        /// </summary>
        public static StripBaseController Create(StripBase xamarinStrip, Context context) {
            StripBaseController controller = null;
            if(xamarinStrip is NumericStrip)
                controller = new NumericStripController(context);
            else if(xamarinStrip is DateTimeStrip)
                controller = new DateTimeStripController(context);
            else if(xamarinStrip is QualitativeStrip)
                controller = new QualitativeStripController(context);
            // UpdateElement is called only when a controller was created. It passes the Forms
            // strip to the new controller before the controller is returned.
            if(controller != null)
                controller.UpdateElement(xamarinStrip);
            return controller;
        }

        /// <summary>
        /// Created once and reused for every Style change. AxisLabel is handled the same way by the
        /// label controller.
        /// </summary>
        readonly StripStyleController styleController;
        readonly StripAxisLabelController labelController;
        public StripBaseController(Context context) : base(context) {
            styleController = new StripStyleController(context);
            labelController = new StripAxisLabelController(context);
        }

        public new StripBase Element => base.Element as StripBase;
        public new DevExpress.Xamarin.Android.Charts.StripBase NativeElement => base.NativeElement as DevExpress.Xamarin.Android.Charts.StripBase;
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // The base runs first. Subclasses call this method and then handle their own limit
            // values.
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "AxisLabel":
                    // The label controller's result is cast with as, so any result other than a
                    // native StripAxisLabel sets AxisLabel to null.
                    NativeElement.AxisLabel = labelController.UpdateElement(Element.AxisLabel) as DevExpress.Xamarin.Android.Charts.StripAxisLabel;
                    break;
                case "LegendText":
                    NativeElement.LegendText = Element.LegendText;
                    break;
                case "Style":
                    // Same pattern as AxisLabel, with a native StripStyle as the expected result
                    // type.
                    NativeElement.Style = styleController.UpdateElement(Element.Style) as DevExpress.Xamarin.Android.Charts.StripStyle;
                    break;
                case "MaxLimitEnabled":
                    NativeElement.MaxLimitEnabled = Element.MaxLimitEnabled;
                    break;
                case "MinLimitEnabled":
                    NativeElement.MinLimitEnabled = Element.MinLimitEnabled;
                    break;
                case "Visible":
                    NativeElement.Visible = Element.Visible;
                    break;
                case "VisibleInLegend":
                    NativeElement.VisibleInLegend = Element.VisibleInLegend;
                    break;
            }
        }
        /// <summary>
        /// Each child is disposed only if it is not already disposed, and always before
        /// base.Dispose.
        /// </summary>
        public override void Dispose() {
            if(!styleController.IsDisposed)
                styleController.Dispose();
            if(!labelController.IsDisposed)
                labelController.Dispose();
            base.Dispose();
        }
    }
}
