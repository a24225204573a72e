/*
 * Keeps a native bubble series in step with its shared bubble series element. After the XY base
 * handler has run, it copies changes to the size limits, per-point coloring, label, style,
 * colorizer and legend behavior. Label and style go through sub-controllers that are created in
 * the constructor and reused. The weighted point colorizer controller is rebuilt on each change.
 * Through IBubbleSeriesController, callers can also ask the native series to reset its min and max
 * sizes.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.XamarinForms.Charts.Internal;
using NativeBubbleSeries = DevExpress.Xamarin.Android.Charts.BubbleSeries;

namespace DevExpress.XamarinForms.Charts.Android
{
    class BubbleSeriesController : XYSeriesController, IBubbleSeriesController
    {
        readonly BubbleSeriesLabelController labelController;
        readonly BubbleSeriesStyleController styleController;
        IWeightedPointColorizerController colorizerController;

        public new BubbleSeries Element { get { return (BubbleSeries)base.Element; } }
        public new NativeBubbleSeries NativeElement { get { return (NativeBubbleSeries)base.NativeElement; } }

        public BubbleSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base(axisControllerRepository, context)
        {
            labelController = new BubbleSeriesLabelController(context);
            styleController = new BubbleSeriesStyleController(context);
        }

        void DisposeColorizerController()
        {
            if (colorizerController != null)
                colorizerController.Dispose();
            colorizerController = null;
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName)
            {
                // Each size limit is copied on its own change notification, independently of the
                // other.
                case nameof(Element.MinSize):
                    NativeElement.MinSize = Element.MinSize;
                    break;
                case nameof(Element.MaxSize):
                    NativeElement.MaxSize = Element.MaxSize;
                    break;
                case nameof(Element.ColorEach):
                    NativeElement.ColorEach = Element.ColorEach;
                    break;
                case nameof(Element.Label):
                    NativeElement.Label = (DevExpress.Xamarin.Android.Charts.BubbleSeriesLabel)labelController.UpdateElement(Element.Label);
                    break;
                case nameof(Element.Style):
                    NativeElement.Style = (DevExpress.Xamarin.Android.Charts.BubbleSeriesStyle)styleController.UpdateElement(Element.Style);
                    break;
                case nameof(Element.PointColorizer):
                    // Disposing first releases the previous colorizer controller before the
                    // replacement is assigned to the native series.
                    DisposeColorizerController();
                    NativeElement.PointColorizer = GetNativeColorizer();
                    break;
                case nameof(Element.LegendItemsBehavior):
                    NativeElement.LegendItemsBehavior = Element.LegendItemsBehavior.ToNative();
                    break;
            }
        }

        /// <summary>
        /// Returns the controller's native weighted colorizer. When PointColorizerHelper returns
        /// null, it returns the result of PointCustomColorizerHelper.Create for the same element
        /// value instead.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.IWeightedPointColorizer GetNativeColorizer()
        {
            colorizerController = PointColorizerHelper.Create(Element.PointColorizer, Context);
            return colorizerController != null ? colorizerController.GetNativeColorizer() : PointCustomColorizerHelper.Create(Element.PointColorizer);
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativeBubbleSeries();
        }

        /// <summary>
        /// Each owned controller is disposed at most once here: the colorizer field is nulled, and
        /// the label and style controllers are checked with IsDisposed.
        /// </summary>
        public override void Dispose()
        {
            DisposeColorizerController();
            if (!labelController.IsDisposed)
                labelController.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// An explicit implementation, so it can be reached only through the
        /// IBubbleSeriesController interface. It forwards straight to the native series.
        /// </summary>
        void IBubbleSeriesController.ResetMinMaxSizes()
        {
            NativeElement.ResetMinMaxSizes();
        }
    }
}
