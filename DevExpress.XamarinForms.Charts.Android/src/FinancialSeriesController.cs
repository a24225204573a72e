/*
 * Base for financial series controllers that adds label syncing on top of the XY series handling.
 * The label sub-controller is created once and reused for every Label change. It is disposed,
 * unless already disposed, before the base Dispose runs.
 */
using Android.Content;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Charts.Android
{
    abstract class FinancialSeriesController : XYSeriesController
    {
        readonly FinancialSeriesLabelController labelController;

        public new FinancialSeries Element { get { return (FinancialSeries)base.Element; } }
        public new DevExpress.Xamarin.Android.Charts.FinancialSeries NativeElement { get { return (DevExpress.Xamarin.Android.Charts.FinancialSeries)base.NativeElement; } }

        public FinancialSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base (axisControllerRepository, context)
        {
            this.labelController = new FinancialSeriesLabelController(context);
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.ElementPropertyChanged(sender, e);
            // The cast expects the label controller to return a native financial series label.
            if (e.PropertyName == nameof(Element.Label))
                NativeElement.Label = (DevExpress.Xamarin.Android.Charts.FinancialSeriesLabel)labelController.UpdateElement(Element.Label);
        }

        public override void Dispose()
        {
            if (!labelController.IsDisposed)
                labelController.Dispose();
            base.Dispose();
        }
    }
}
