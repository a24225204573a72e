/*
 * Copies axis range settings from Forms range objects onto native ranges. The base controller
 * handles SideMargin and exposes range resets through IRangeBaseController. Three subclasses add
 * Min, Max, VisualMin and VisualMax for numeric, date-time and qualitative axes. Only the
 * date-time variant converts values, using ToNative; the others assign them unchanged.
 */
using System.ComponentModel;
using DevExpress.XamarinForms.Charts.Internal;
using global::Android.Content;

namespace DevExpress.XamarinForms.Charts.Android {
    using nativeChart = DevExpress.Xamarin.Android.Charts;

    /// <summary>
    /// Implements IRangeBaseController explicitly, so the reset methods can be called only through
    /// that interface.
    /// </summary>
    abstract class RangeBaseController : ChartElementController, IRangeBaseController {
        new public RangeBase Element { get { return (RangeBase)base.Element; } }
        new public nativeChart.RangeBase NativeElement { get { return (nativeChart.RangeBase)base.NativeElement; } }

        public RangeBaseController(Context context) : base(context) { }

        /// <summary>
        /// SideMargin is the only property handled here; subclasses call this first and then handle
        /// their bounds.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "SideMargin":
                    NativeElement.SideMargin = Element.SideMargin;
                    break;
            }
        }
        /// <summary>
        /// Both resets are forwarded unchanged to the native range.
        /// </summary>
        void IRangeBaseController.ResetRange() {
            NativeElement.ResetRange();
        }
        void IRangeBaseController.ResetVisualRange() {
            NativeElement.ResetVisualRange();
        }
    }

    /// <summary>
    /// Range for numeric axes; the numeric Y axis controller owns one of these and rebinds it when
    /// Range changes.
    /// </summary>
    class NumericRangeController : RangeBaseController {
        new public NumericRange Element { get { return (NumericRange)base.Element; } }
        new public nativeChart.NumericRange NativeElement { get { return (nativeChart.NumericRange)base.NativeElement; } }

        public NumericRangeController(Context context) : base(context) { }

        /// <summary>
        /// Each bound is pushed on its own when it changes, so the native range can briefly hold a
        /// new Min with the old Max; no ordering check is made here.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);

            switch (e.PropertyName) {
                case "Max":
                    NativeElement.Max = Element.Max;
                    break;
                case "Min":
                    NativeElement.Min = Element.Min;
                    break;
                // VisualMin and VisualMax are separate from Min and Max and are copied the same
                // way, one property per notification.
                case "VisualMax":
                    NativeElement.VisualMax = Element.VisualMax;
                    break;
                case "VisualMin":
                    NativeElement.VisualMin = Element.VisualMin;
                    break;
            }
        }

        protected override nativeChart.ChartElement CreateNativeElement() {
            return new nativeChart.NumericRange();
        }
    }
    class DateTimeRangeController : RangeBaseController {
        new public DateTimeRange Element { get { return (DateTimeRange)base.Element; } }
        new public nativeChart.DateTimeRange NativeElement { get { return (nativeChart.DateTimeRange)base.NativeElement; } }

        public DateTimeRangeController(Context context) : base(context) { }

        /// <summary>
        /// Handles the same four bounds as the numeric range, but each DateTime value is converted
        /// with ToNative before assignment.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);

            switch (e.PropertyName) {
                case "Max":
                    NativeElement.Max = Element.Max.ToNative();
                    break;
                case "Min":
                    NativeElement.Min = Element.Min.ToNative();
                    break;
                // ToNative is applied per bound, so each conversion sees only the single value
                // that changed.
                case "VisualMax":
                    NativeElement.VisualMax = Element.VisualMax.ToNative();
                    break;
                case "VisualMin":
                    NativeElement.VisualMin = Element.VisualMin.ToNative();
                    break;
            }
        }

        protected override nativeChart.ChartElement CreateNativeElement() {
            return new nativeChart.DateTimeRange();
        }
    }
    /// <summary>
    /// Qualitative bounds are assigned without conversion, like the numeric ones.
    /// </summary>
    class QualitativeRangeController : RangeBaseController {
        new public QualitativeRange Element { get { return (QualitativeRange)base.Element; } }
        new public nativeChart.QualitativeRange NativeElement { get { return (nativeChart.QualitativeRange)base.NativeElement; } }

        public QualitativeRangeController(Context context) : base(context) { }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);

            switch (e.PropertyName) {
                case "Max":
                    NativeElement.Max = Element.Max;
                    break;
                case "Min":
                    NativeElement.Min = Element.Min;
                    break;
                case "VisualMax":
                    NativeElement.VisualMax = Element.VisualMax;
                    break;
                case "VisualMin":
                    NativeElement.VisualMin = Element.VisualMin;
                    break;
            }
        }

        protected override nativeChart.ChartElement CreateNativeElement() {
            return new nativeChart.QualitativeRange();
        }
    }
}
