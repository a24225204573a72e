/*
 * Adds InvertedStep syncing to the area base. After the base handler has run, the flag is copied
 * onto the native element, which is a step area series.
 */
using Android.Content;
using System.ComponentModel;
using NativeStepAreaSeries = DevExpress.Xamarin.Android.Charts.StepAreaSeries;

namespace DevExpress.XamarinForms.Charts.Android
{
    class StepAreaSeriesController : AreaSeriesBaseController
    {
        public new StepAreaSeries Element { get { return (StepAreaSeries)base.Element; } }
        public new NativeStepAreaSeries NativeElement { get { return (NativeStepAreaSeries)base.NativeElement; } }

        public StepAreaSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base(axisControllerRepository, context) { }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.ElementPropertyChanged(sender, e);
            // Every other property name is left to AreaSeriesBaseController and the classes above
            // it.
            if (e.PropertyName == nameof(Element.InvertedStep))
                NativeElement.InvertedStep = Element.InvertedStep;
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativeStepAreaSeries();
        }
    }
}
