/*
 * Keeps a native point series aligned with its shared point series element. After the XY base
 * handler runs, it copies per-point coloring and legend behavior directly. Label and style are
 * converted through sub-controllers created once in the constructor. The point colorizer
 * controller is rebuilt on each colorizer change. Dispose releases the colorizer, label and style
 * controllers before calling the base.
 */
using Android.Content;
using NativePointSeries = DevExpress.Xamarin.Android.Charts.PointSeries;
using System.ComponentModel;

namespace DevExpress.XamarinForms.Charts.Android
{
    class PointSeriesController : XYSeriesController
    {
        readonly MarkerSeriesLabelController labelController;
        readonly PointSeriesStyleController styleController;
        /// <summary>
        /// Replaced on every PointColorizer change; null when the helper produced no controller.
        /// </summary>
        IPointColorizerController colorizerController;

        public new PointSeries Element { get { return (PointSeries)base.Element; } }
        public new NativePointSeries NativeElement { get { return (NativePointSeries)base.NativeElement; } }

        public PointSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base(axisControllerRepository, context)
        {
            this.labelController = new MarkerSeriesLabelController(context);
            this.styleController = new PointSeriesStyleController(context);
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName)
            {
                case nameof(Element.ColorEach):
                    NativeElement.ColorEach = Element.ColorEach;
                    break;
                case nameof(Element.Label):
                    NativeElement.Label = (DevExpress.Xamarin.Android.Charts.MarkerSeriesLabel)labelController.UpdateElement(Element.Label);
                    break;
                case nameof(Element.Style):
                    NativeElement.Style = (DevExpress.Xamarin.Android.Charts.PointSeriesStyle)styleController.UpdateElement(Element.Style);
                    break;
                case nameof(Element.PointColorizer):
                    // Releasing the previous colorizer controller first keeps alive only the one
                    // behind the current native colorizer.
                    DisposeColorizerController();
                    NativeElement.PointColorizer = GetNativeColorizer();
                    break;
                case nameof(Element.LegendItemsBehavior):
                    NativeElement.LegendItemsBehavior = Element.LegendItemsBehavior.ToNative();
                    break;
            }
        }

        /// <summary>
        /// When PointColorizerHelper returns null, no controller is stored, and the native
        /// colorizer comes from PointCustomColorizerHelper.Create instead.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.IPointColorizer GetNativeColorizer()
        {
            colorizerController = PointColorizerHelper.Create(Element.PointColorizer, Context);
            return colorizerController != null ? colorizerController.GetNativeColorizer() : PointCustomColorizerHelper.Create(Element.PointColorizer);
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativePointSeries();
        }

        void DisposeColorizerController()
        {
            if (colorizerController != null)
                colorizerController.Dispose();
            // Setting the field to null lets Dispose call this again after a colorizer change
            // without disposing the same controller twice.
            colorizerController = null;
        }

        /// <summary>
        /// The IsDisposed checks skip sub-controllers that were already disposed.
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
    }
}
