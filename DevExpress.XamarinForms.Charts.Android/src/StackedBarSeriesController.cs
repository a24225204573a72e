/*
 * Adds stacked bar label and stacked point colorizer syncing on top of the bar base. Both the
 * PointColorizer and Colorizer property names rebuild the native point colorizer from
 * Element.PointColorizer, and the previous colorizer controller is disposed first. The
 * full-stacked and side-by-side stacked bar controllers inherit this behavior.
 */
using System.ComponentModel;
using Android.Content;
using NativeStackedBarSeries = DevExpress.Xamarin.Android.Charts.StackedBarSeries;

namespace DevExpress.XamarinForms.Charts.Android
{
    class StackedBarSeriesController : BarSeriesBaseController
    {
        /// <summary>
        /// Created once and reused for every Label change.
        /// </summary>
        readonly StackedBarSeriesLabelController labelController;
        IStackedPointColorizerController colorizerController;

        public new StackedBarSeries Element { get { return (StackedBarSeries)base.Element; } }
        public new NativeStackedBarSeries NativeElement { get { return (NativeStackedBarSeries)base.NativeElement; } }

        public StackedBarSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base(axisControllerRepository, context)
        {
            this.labelController = new StackedBarSeriesLabelController(context);
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName)
            {
                case nameof(Element.Label):
                    NativeElement.Label = (DevExpress.Xamarin.Android.Charts.StackedBarSeriesLabel)labelController.UpdateElement(Element.Label);
                    break;
                case nameof(Element.PointColorizer):
                // A Colorizer change also rebuilds from PointColorizer, so a notification under
                // either name takes the same path to the native colorizer.
                case nameof(Element.Colorizer):
                    DisposeColorizerController();
                    NativeElement.PointColorizer = GetNativeColorizer();
                    break;
            }
        }

        /// <summary>
        /// Stores the controller returned by PointColorizerHelper, or null when it returns none. In
        /// that case PointCustomColorizerHelper.Create builds the native colorizer.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.IStackedPointColorizer GetNativeColorizer()
        {
            colorizerController = PointColorizerHelper.Create(Element.PointColorizer, Context);
            return colorizerController != null ? colorizerController.GetNativeColorizer() : PointCustomColorizerHelper.Create(Element.PointColorizer);
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativeStackedBarSeries();
        }

        void DisposeColorizerController()
        {
            if (colorizerController != null)
                colorizerController.Dispose();
            colorizerController = null;
        }
        /// <summary>
        /// Releases the colorizer and label controllers here; base.Dispose releases the style
        /// controller.
        /// </summary>
        public override void Dispose()
        {
            DisposeColorizerController();
            if (!labelController.IsDisposed)
                labelController.Dispose();
            base.Dispose();
        }
    }
}
