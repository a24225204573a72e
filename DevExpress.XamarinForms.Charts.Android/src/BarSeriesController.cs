/*
 * Mirrors property changes of a shared bar series element onto the native Android bar series.
 * BarSeriesBaseController handles what every bar kind here shares: bar width, per-point coloring,
 * style and legend behavior. It also owns a style sub-controller. BarSeriesController adds label
 * and point colorizer handling. Each ElementPropertyChanged calls its base first, so one change
 * notification passes through every level of the hierarchy before the derived switch runs. Dispose
 * releases the controllers a class owns, then calls the base Dispose.
 */
using System.ComponentModel;
using Android.Content;
using NativeBarSeries = DevExpress.Xamarin.Android.Charts.BarSeries;

namespace DevExpress.XamarinForms.Charts.Android
{
    abstract class BarSeriesBaseController : XYSeriesController
    {
        /// <summary>
        /// Created once per series controller and reused. Each Style change hands the new style to
        /// it, and the returned native style is cast and assigned.
        /// </summary>
        readonly BarSeriesStyleController styleController;

        public new BarSeriesBase Element { get { return (BarSeriesBase)base.Element; } }
        public new DevExpress.Xamarin.Android.Charts.BarSeriesBase NativeElement { get { return (DevExpress.Xamarin.Android.Charts.BarSeriesBase)base.NativeElement; } }

        public BarSeriesBaseController(AxisControllerRepository axisControllerRepository, Context context) : base(axisControllerRepository, context)
        {
            this.styleController = new BarSeriesStyleController(context);
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.ElementPropertyChanged(sender, e);
            // Property names not listed here fall through with no effect; the base call above has
            // already handled any it knows.
            switch (e.PropertyName)
            {
                case nameof(Element.BarWidth):
                    NativeElement.BarWidth = Element.BarWidth;
                    break;
                case nameof(Element.ColorEach):
                    NativeElement.ColorEach = Element.ColorEach;
                    break;
                case nameof(Element.Style):
                    NativeElement.Style = (DevExpress.Xamarin.Android.Charts.BarSeriesStyle)styleController.UpdateElement(Element.Style);
                    break;
                case nameof(Element.LegendItemsBehavior):
                    NativeElement.LegendItemsBehavior = Element.LegendItemsBehavior.ToNative();
                    break;
            }
        }

        public override void Dispose()
        {
            // The IsDisposed check stops an already disposed style controller from being disposed
            // again. The base Dispose runs last.
            if (!styleController.IsDisposed)
                styleController.Dispose();
            base.Dispose();
        }
    }

    class BarSeriesController : BarSeriesBaseController
    {
        readonly BarSeriesLabelController labelController;
        /// <summary>
        /// Not readonly because it is replaced on each PointColorizer change. It is null when no
        /// colorizer controller was created.
        /// </summary>
        IPointColorizerController colorizerController;

        public new BarSeries Element { get { return (BarSeries)base.Element; } }
        public new DevExpress.Xamarin.Android.Charts.BarSeries NativeElement { get { return (DevExpress.Xamarin.Android.Charts.BarSeries)base.NativeElement; } }

        public BarSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base(axisControllerRepository, context)
        {
            this.labelController = new BarSeriesLabelController(context);
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName)
            {
                case nameof(Element.Label):
                    NativeElement.Label = (DevExpress.Xamarin.Android.Charts.BarSeriesLabel)labelController.UpdateElement(Element.Label);
                    break;
                case nameof(Element.PointColorizer):
                    // The old colorizer controller is disposed before the new one is built, so at
                    // most one is held at a time.
                    DisposeColorizerController();
                    NativeElement.PointColorizer = GetNativeColorizer();
                    break;
            }
        }

        /// <summary>
        /// Asks PointColorizerHelper for a controller. When that returns null,
        /// PointCustomColorizerHelper.Create builds the native colorizer directly from the same
        /// element value, and no controller is kept.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.IPointColorizer GetNativeColorizer()
        {
            colorizerController = PointColorizerHelper.Create(Element.PointColorizer, Context);
            return colorizerController != null ? colorizerController.GetNativeColorizer() : PointCustomColorizerHelper.Create(Element.PointColorizer);
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativeBarSeries();
        }

        void DisposeColorizerController()
        {
            if (colorizerController != null)
                colorizerController.Dispose();
            // Clearing the field means a later call, such as Dispose after a colorizer change,
            // does not dispose the same controller again.
            colorizerController = null;
        }

        /// <summary>
        /// Releases the colorizer and label controllers here; the style controller is released
        /// through base.Dispose.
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
