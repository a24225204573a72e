/*
 * Builds native gradient segment colorizers from their Forms counterparts and keeps them up to
 * date, for both plain and stacked series. The static Create methods pick a controller by the
 * colorizer's runtime type, create it with the Android context and push the Forms element into it.
 * When a Forms PointColorizer changes, the controller disposes the nested point colorizer
 * controller it owns. It then builds a new native point colorizer through PointColorizerHelper, or
 * through PointCustomColorizerHelper if that gives no controller.
 */
using Android.Content;
using System;
namespace DevExpress.XamarinForms.Charts.Android {
    abstract class SegmentColorizerHelper {
        /// <summary>
        /// Returns null for any colorizer that is not a GradientPointBasedSegmentColorizer,
        /// including a null argument, because the as cast yields null in both cases.
        /// </summary>
        public static ISegmentColorizerController Create(ISegmentColorizer colorizer, Context context) {
            GradientPointBasedSegmentColorizer gradientPointBasedSegmentColorizer = colorizer as GradientPointBasedSegmentColorizer;
            if (gradientPointBasedSegmentColorizer != null) {
                var controller = new GradientPointBasedSegmentColorizerController(context);
                controller.UpdateElement(gradientPointBasedSegmentColorizer);
                return controller;
            }
            return null;
        }
        /// <summary>
        /// Same dispatch for stacked series: anything other than a
        /// GradientPointBasedStackedSegmentColorizer gives null.
        /// </summary>
        public static IStackedSegmentColorizerController Create(IStackedSegmentColorizer colorizer, Context context) {
            GradientPointBasedStackedSegmentColorizer gradientPointBasedStackedSegmentColorizer = colorizer as GradientPointBasedStackedSegmentColorizer;
            if (gradientPointBasedStackedSegmentColorizer != null) {
                var controller = new GradientPointBasedStackedSegmentColorizerController(context);
                controller.UpdateElement(gradientPointBasedStackedSegmentColorizer);
                return controller;
            }
            return null;
        }
    }
    class GradientPointBasedSegmentColorizerController : ElementController<GradientPointBasedSegmentColorizer, DevExpress.Xamarin.Android.Charts.GradientPointBasedSegmentColorizer>, ISegmentColorizerController {
        /// <summary>
        /// Controller for the nested point colorizer, owned here and disposed when PointColorizer
        /// changes or when this controller is disposed; it stays null when the custom colorizer
        /// fallback was used.
        /// </summary>
        IPointColorizerController colorizerController;
        protected Context Context { get; }
        public GradientPointBasedSegmentColorizerController(Context context) {
            this.Context = context;
        }
        new public DevExpress.Xamarin.Android.Charts.GradientPointBasedSegmentColorizer NativeElement { get { return base.NativeElement; } }
        protected override DevExpress.Xamarin.Android.Charts.GradientPointBasedSegmentColorizer CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.GradientPointBasedSegmentColorizer();
        }
        protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case "PointColorizer":
                    // Dispose before rebuilding, because GetNativeColorizer overwrites
                    // colorizerController and the old controller would otherwise be dropped
                    // without being disposed.
                    DisposeColorizerController();
                    NativeElement.PointColorizer = GetNativeColorizer();
                    break;
            }
        }
        /// <summary>
        /// Tries PointColorizerHelper first and keeps the returned controller in the field so it
        /// can be disposed later; if no controller comes back, the field stays null and the native
        /// colorizer comes from PointCustomColorizerHelper instead.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.IPointColorizer GetNativeColorizer() {
            colorizerController = PointColorizerHelper.Create(Element.PointColorizer, Context);
            if(colorizerController != null) {
                return colorizerController.GetNativeColorizer();
            }
            return PointCustomColorizerHelper.Create(Element.PointColorizer);
        }
        void DisposeColorizerController() {
            if(colorizerController != null)
                colorizerController.Dispose();
            colorizerController = null;
        }
        /// <summary>
        /// Releases the base state first, then the nested point colorizer controller.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            DisposeColorizerController();
        }
        /// <summary>
        /// The native gradient colorizer itself is the segment colorizer handed to the series.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.ISegmentColorizer ISegmentColorizerController.GetNativeColorizer() {
            return NativeElement;
        }
        /// <summary>
        /// Runs Dispose only while IsDisposed is false, so disposing again through the interface
        /// does nothing more.
        /// </summary>
        void IDisposable.Dispose() {
            if(!IsDisposed)
                Dispose();
        }
    }
    /// <summary>
    /// Stacked-series twin of the controller above, typed for stacked point colorizers. It rebuilds
    /// in the same order when PointColorizer changes and owns its nested controller in the same
    /// way.
    /// </summary>
    class GradientPointBasedStackedSegmentColorizerController : ElementController<GradientPointBasedStackedSegmentColorizer, DevExpress.Xamarin.Android.Charts.GradientPointBasedStackedSegmentColorizer>, IStackedSegmentColorizerController {
        IStackedPointColorizerController colorizerController;
        protected Context Context { get; private set; }
        public GradientPointBasedStackedSegmentColorizerController(Context context) {
            this.Context = context;
        }
        new public DevExpress.Xamarin.Android.Charts.GradientPointBasedStackedSegmentColorizer NativeElement { get { return base.NativeElement; } }
        protected override DevExpress.Xamarin.Android.Charts.GradientPointBasedStackedSegmentColorizer CreateNativeElement() {
            return new DevExpress.Xamarin.Android.Charts.GradientPointBasedStackedSegmentColorizer();
        }
        protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                case "PointColorizer":
                    DisposeColorizerController();
                    NativeElement.PointColorizer = GetNativeColorizer();
                    break;
            }
        }
        DevExpress.Xamarin.Android.Charts.IStackedPointColorizer GetNativeColorizer() {
            colorizerController = PointColorizerHelper.Create(Element.PointColorizer, Context);
            if(colorizerController != null) {
                return colorizerController.GetNativeColorizer();
            }
            return PointCustomColorizerHelper.Create(Element.PointColorizer);
        }
        void DisposeColorizerController() {
            if(colorizerController != null)
                colorizerController.Dispose();
            colorizerController = null;
        }
        public override void Dispose() {
            base.Dispose();
            DisposeColorizerController();
        }
        DevExpress.Xamarin.Android.Charts.IStackedSegmentColorizer IStackedSegmentColorizerController.GetNativeColorizer() {
            return NativeElement;
        }
        void IDisposable.Dispose() {
            if(!IsDisposed)
                Dispose();
        }
    }
}
