/*
 * Adds range bar label and range point colorizer syncing to the bar base, which already handles
 * bar width, per-point coloring, style and legend behavior. The label sub-controller is created
 * once. The colorizer controller is rebuilt on each PointColorizer change, and the old one is
 * disposed first. SideBySideRangeBarSeriesController derives from this class and changes only the
 * native element.
 */
using System.ComponentModel;
using Android.Content;
using NativeRangeBarSeries = DevExpress.Xamarin.Android.Charts.RangeBarSeries;

namespace DevExpress.XamarinForms.Charts.Android
{
    class RangeBarSeriesController : BarSeriesBaseController
    {
        readonly RangeBarSeriesLabelController labelController;
        /// <summary>
        /// Holds the controller behind the current native range colorizer, or null when
        /// PointColorizerHelper returned none.
        /// </summary>
        IRangePointColorizerController colorizerController;

        public new RangeBarSeries Element { get { return (RangeBarSeries)base.Element; } }
        public new NativeRangeBarSeries NativeElement { get { return (NativeRangeBarSeries)base.NativeElement; } }

        public RangeBarSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base(axisControllerRepository, context)
        {
            this.labelController = new RangeBarSeriesLabelController(context);
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName)
            {
                case nameof(Element.Label):
                    NativeElement.Label = (DevExpress.Xamarin.Android.Charts.RangeBarSeriesLabel)labelController.UpdateElement(Element.Label);
                    break;
                case nameof(Element.PointColorizer):
                    DisposeColorizerController();
                    NativeElement.PointColorizer = GetNativeColorizer();
                    break;
            }
        }

        /// <summary>
        /// Falls back to PointCustomColorizerHelper.Create when no controller is produced. The
        /// returned value becomes NativeElement.PointColorizer.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.IRangePointColorizer GetNativeColorizer()
        {
            colorizerController = PointColorizerHelper.Create(Element.PointColorizer, Context);
            return colorizerController != null ? colorizerController.GetNativeColorizer() : PointCustomColorizerHelper.Create(Element.PointColorizer);
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativeRangeBarSeries();
        }

        void DisposeColorizerController()
        {
            if (colorizerController != null)
                colorizerController.Dispose();
            colorizerController = null;
        }

        /// <summary>
        /// Disposes the colorizer and label controllers; base.Dispose then disposes the bar style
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
