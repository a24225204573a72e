/*
 * Adds candlestick style syncing on top of FinancialSeriesController, which already handles the
 * label. A style sub-controller, created with the series controller, turns each new Style value
 * into a native candlestick style. Dispose releases it before the financial base releases its own
 * label controller.
 */
using System.ComponentModel;
using Android.Content;
using NativeCandleStickSeries = DevExpress.Xamarin.Android.Charts.CandleStickSeries;

namespace DevExpress.XamarinForms.Charts.Android
{
    class CandleStickSeriesController : FinancialSeriesController
    {
        readonly CandleStickSeriesStyleController styleController;

        public new CandleStickSeries Element { get { return (CandleStickSeries)base.Element; } }
        public new NativeCandleStickSeries NativeElement { get { return (NativeCandleStickSeries)base.NativeElement; } }

        public CandleStickSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base(axisControllerRepository, context)
        {
            this.styleController = new CandleStickSeriesStyleController(context);
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.ElementPropertyChanged(sender, e);
            // Only Style is handled here; every other property name is left to the base handlers,
            // which have already run.
            if (e.PropertyName == nameof(Element.Style))
                NativeElement.Style = (DevExpress.Xamarin.Android.Charts.CandleStickSeriesStyle)styleController.UpdateElement(Element.Style);
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativeCandleStickSeries();
        }

        public override void Dispose()
        {
            if (!styleController.IsDisposed)
                styleController.Dispose();
            base.Dispose();
        }
    }
}
