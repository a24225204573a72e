/*
 * Mirrors a Forms DateTimeAxisX onto a native date-time argument axis. When a Forms property
 * changes, ElementPropertyChanged first lets the base controller handle it and then copies the
 * named property to the native axis. Enums are converted through GetMeasureUnit and
 * GetAggregationType. Constant lines, strips, range and label-format options are delegated to
 * child controllers created in the constructor. This controller owns those children and disposes
 * each of them before the base.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

using Android.Content;
using AAggregationType = DevExpress.Xamarin.Android.Charts.AggregationType;
using ADateTimeMeasureUnit = DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit;

namespace DevExpress.XamarinForms.Charts.Android {
    class DateTimeAxisXController : AxisXController {
        /// <summary>
        /// Each child controller is created once here and reused on every change of its property.
        /// </summary>
        readonly ArgumentAxisDateTimeConstantLineCollectionController constantLineCollectionController;
        readonly ArgumentAxisDateTimeStripCollectionController stripCollectionController;
        /// <summary>
        /// Builds or refreshes the native range from the Forms Range.
        /// </summary>
        readonly DateTimeRangeController rangeController;
        readonly AxisLabelFormatAutoReplaceOptionsController labelFormatAutoReplaceOptionsController;
        public DateTimeAxisXController(Context context, AxisControllerRepository axisControllerRepository) : base(context, axisControllerRepository) {
            constantLineCollectionController = new ArgumentAxisDateTimeConstantLineCollectionController(context);
            stripCollectionController = new ArgumentAxisDateTimeStripCollectionController(context);
            rangeController = new DateTimeRangeController(context);
            labelFormatAutoReplaceOptionsController = new AxisLabelFormatAutoReplaceOptionsController(context);
        }
        public new DateTimeAxisX Element => base.Element as DateTimeAxisX;
        public new DevExpress.Xamarin.Android.Charts.DateTimeAxisX NativeElement => base.NativeElement as DevExpress.Xamarin.Android.Charts.DateTimeAxisX;
        /// <summary>
        /// Maps each Forms unit, Millisecond through Year, to the native unit of the same name. Any
        /// value without a case falls to the native Default.
        /// </summary>
        public static ADateTimeMeasureUnit GetMeasureUnit(DateTimeMeasureUnit measureUnit) {
            switch(measureUnit) {
                case DateTimeMeasureUnit.Millisecond:
                    return ADateTimeMeasureUnit.Millisecond;
                case DateTimeMeasureUnit.Second:
                    return ADateTimeMeasureUnit.Second;
                case DateTimeMeasureUnit.Minute:
                    return ADateTimeMeasureUnit.Minute;
                case DateTimeMeasureUnit.Hour:
                    return ADateTimeMeasureUnit.Hour;
                case DateTimeMeasureUnit.Day:
                    return ADateTimeMeasureUnit.Day;
                case DateTimeMeasureUnit.Week:
                    return ADateTimeMeasureUnit.Week;
                case DateTimeMeasureUnit.Month:
                    return ADateTimeMeasureUnit.Month;
                case DateTimeMeasureUnit.Quarter:
                    return ADateTimeMeasureUnit.Quarter;
                case DateTimeMeasureUnit.Year:
                    return ADateTimeMeasureUnit.Year;
                default:
                    return ADateTimeMeasureUnit.Default;
            }
        }
        /// <summary>
        /// The five aggregation kinds map by name. An unmatched value falls back to Average; for
        /// example, an integer cast to AggregationType that matches no case still yields Average.
        /// </summary>
        public static AAggregationType GetAggregationType(AggregationType type) {
            switch(type) {
                case AggregationType.Average:
                    return AAggregationType.Average;
                case AggregationType.Count:
                    return AAggregationType.Count;
                case AggregationType.Sum:
                    return AAggregationType.Sum;
                case AggregationType.Min:
                    return AAggregationType.Min;
                case AggregationType.Max:
                    return AAggregationType.Max;
            }
            return AAggregationType.Average;
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // The base call runs first, so whatever it handles is applied before the date-time
            // properties below. Names not listed here are ignored.
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "ConstantLines":
                    // The native axis is passed on every call because the collection controller
                    // stores it for its later add and remove calls.
                    constantLineCollectionController.Update(Element.ConstantLines, NativeElement);
                    break;
                case "Strips":
                    stripCollectionController.Update(Element.Strips, NativeElement);
                    break;
                case "GridAlignment":
                    // GridAlignment and MeasureUnit go through the same unit mapping.
                    NativeElement.GridAlignment = GetMeasureUnit(Element.GridAlignment);
                    break;
                case "GridOffset":
                    NativeElement.GridOffset = Element.GridOffset.ToNative();
                    break;
                case "GridSpacing":
                    NativeElement.GridSpacing = Element.GridSpacing.ToNative();
                    break;
                case "MeasureUnit":
                    NativeElement.MeasureUnit = GetMeasureUnit(Element.MeasureUnit);
                    break;
                case "Range":
                    // The result is cast with as, so the native Range becomes null if
                    // UpdateElement returns anything other than a native DateTimeRange.
                    NativeElement.Range = rangeController.UpdateElement(Element.Range) as DevExpress.Xamarin.Android.Charts.DateTimeRange;
                    break;
                case "EmptyRangesVisible":
                    NativeElement.EmptyRangesVisible = Element.EmptyRangesVisible;
                    break;
                case "LabelFormatAutoReplaceOptions":
                    // Same pattern as Range: the child controller syncs the options, and the as
                    // cast yields null for any other result type.
                    NativeElement.LabelFormatAutoReplaceOptions = labelFormatAutoReplaceOptionsController.UpdateElement(Element.LabelFormatAutoReplaceOptions) as DevExpress.Xamarin.Android.Charts.LabelFormatAutoReplaceOptions;
                    break;
                case "AggregationType":
                    // Uses the by-name mapping above, with Average as its fallback.
                    NativeElement.AggregationType = GetAggregationType(Element.AggregationType);
                    break;
            }
        }
        /// <summary>
        /// Called by the base to create the native axis this controller writes to. NativeElement
        /// casts it back to the date-time type.
        /// </summary>
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() { return new DevExpress.Xamarin.Android.Charts.DateTimeAxisX(); }
        /// <summary>
        /// Each child is disposed only if it is not already disposed. base.Dispose runs last, after
        /// the strip and constant-line children that were given the native axis.
        /// </summary>
        public override void Dispose() {
            if(!constantLineCollectionController.IsDisposed)
                constantLineCollectionController.Dispose();
            if(!stripCollectionController.IsDisposed)
                stripCollectionController.Dispose();
            if(!rangeController.IsDisposed)
                rangeController.Dispose();
            if(!labelFormatAutoReplaceOptionsController.IsDisposed)
                labelFormatAutoReplaceOptionsController.Dispose();
            base.Dispose();
        }
    }
}
