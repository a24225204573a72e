/*
 * Adds stacked group syncing to the stacked bar controller. StackedGroup is copied onto the native
 * side-by-side stacked bar series after the label and colorizer handling of the base classes has
 * run.
 */
using System.ComponentModel;
using Android.Content;
using NativeSideBySideStackedBarSeries = DevExpress.Xamarin.Android.Charts.SideBySideStackedBarSeries;

namespace DevExpress.XamarinForms.Charts.Android
{
    class SideBySideStackedBarSeriesController : StackedBarSeriesController
    {
        public new SideBySideStackedBarSeries Element { get { return (SideBySideStackedBarSeries)base.Element; } }
        public new NativeSideBySideStackedBarSeries NativeElement { get { return (NativeSideBySideStackedBarSeries)base.NativeElement; } }

        public SideBySideStackedBarSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base(axisControllerRepository, context) { }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.ElementPropertyChanged(sender, e);
            // Only StackedGroup is handled here, and its value is passed through without
            // conversion.
            if(e.PropertyName == nameof(Element.StackedGroup))
                NativeElement.StackedGroup = Element.StackedGroup;
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativeSideBySideStackedBarSeries();
        }
    }
}
