/*
 * Syncs the three colorizer properties of a stacked area series, for points, segments and fill,
 * onto the native stacked area series, on top of the area base handling. Each colorizer kind has
 * its own controller field, dispose helper and builder. A change to one property disposes and
 * rebuilds only that kind's controller. Dispose releases all three before calling the base.
 * FullStackedAreaSeriesController reuses this logic with a different native element.
 */
using System.ComponentModel;
using DevExpress.XamarinForms.Charts.Internal;
using Android.Content;
using NativeAreaSeries = DevExpress.Xamarin.Android.Charts.StackedAreaSeries;

namespace DevExpress.XamarinForms.Charts.Android
{
    class StackedAreaSeriesController : AreaSeriesBaseController
    {
        /// <summary>
        /// Each field is replaced independently by its own property change, so the three colorizer
        /// kinds do not share a controller.
        /// </summary>
        IStackedPointColorizerController colorizerController;
        IStackedSegmentColorizerController segmentColorizerController;
        IStackedFillColorizerController fillColorizerController;

        public new StackedAreaSeries Element { get { return (StackedAreaSeries)base.Element; } }
        public new NativeAreaSeries NativeElement { get { return (NativeAreaSeries)base.NativeElement; } }

        public StackedAreaSeriesController(AxisControllerRepository axisControllerRepository, Context context) : base(axisControllerRepository, context) { }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName)
            {
                case nameof(Element.PointColorizer):
                    // Disposing before rebuilding releases only the old controller of this kind;
                    // the other two stay in place.
                    DisposeColorizerController();
                    NativeElement.PointColorizer = GetNativeColorizer();
                    break;
                case nameof(Element.SegmentColorizer):
                    DisposeSegmentColorizerController();
                    NativeElement.SegmentColorizer = GetNativeSegmentColorizer();
                    break;
                case nameof(Element.FillColorizer):
                    DisposeFillColorizerController();
                    NativeElement.FillColorizer = GetNativeFillColorizer();
                    break;
            }
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement()
        {
            return new NativeAreaSeries();
        }

        /// <summary>
        /// A point colorizer may have no controller. In that case PointCustomColorizerHelper.Create
        /// supplies the native colorizer from the element value.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.IStackedPointColorizer GetNativeColorizer()
        {
            colorizerController = PointColorizerHelper.Create(Element.PointColorizer, Context);
            return colorizerController != null ? colorizerController.GetNativeColorizer() : PointCustomColorizerHelper.Create(Element.PointColorizer);
        }

        /// <summary>
        /// A segment colorizer always goes through a controller from SegmentColorizerHelper. That
        /// controller is stored so it can be disposed on the next change or on Dispose.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.IStackedSegmentColorizer GetNativeSegmentColorizer()
        {
            segmentColorizerController = SegmentColorizerHelper.Create(Element.SegmentColorizer, Context);
            return segmentColorizerController.GetNativeColorizer();
        }

        /// <summary>
        /// A fill colorizer follows the same path as a segment colorizer, using FillColorizerHelper
        /// and the fill controller field.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.IStackedFillColorizer GetNativeFillColorizer()
        {
            fillColorizerController = FillColorizerHelper.Create(Element.FillColorizer, Context);
            return fillColorizerController.GetNativeColorizer();
        }

        /// <summary>
        /// Each dispose helper nulls its field afterwards, so calling Dispose after a rebuild does
        /// not dispose the same controller twice.
        /// </summary>
        void DisposeColorizerController()
        {
            if (colorizerController != null)
                colorizerController.Dispose();
            colorizerController = null;
        }

        void DisposeSegmentColorizerController()
        {
            if (segmentColorizerController != null)
                segmentColorizerController.Dispose();
            segmentColorizerController = null;
        }

        void DisposeFillColorizerController()
        {
            if (fillColorizerController != null)
                fillColorizerController.Dispose();
            fillColorizerController = null;
        }

        public override void Dispose()
        {
            DisposeColorizerController();
            DisposeSegmentColorizerController();
            DisposeFillColorizerController();
            base.Dispose();
        }
    }
}
