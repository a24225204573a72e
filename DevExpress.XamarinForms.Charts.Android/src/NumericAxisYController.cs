/*
 * Binds a Forms numeric value axis to the native Y axis. The controller owns sub-controllers for
 * constant lines, strips, range and logarithmic options. Each is created once and is either handed
 * the native axis or rebound to a new Forms object when the matching property changes. The
 * label-notation controller differs: it is replaced on every LabelValueNotation change and is
 * built by a factory from the notation object. Dispose tears down every owned controller before
 * the base class.
 */
using System;
using System.ComponentModel;
using Android.Content;

namespace DevExpress.XamarinForms.Charts.Android {
    using nativeChart = DevExpress.Xamarin.Android.Charts;

    class NumericAxisYController : AxisBaseController {
        readonly ValueAxisNumericConstantLineCollectionController constantLineCollectionController;
        readonly ValueAxisNumericStripCollectionController stripCollectionController;
        readonly NumericRangeController rangeController;
        readonly AxisLogarithmicOptionsController logarithmicOptionsController;
        /// <summary>
        /// Not readonly, because CreateNativeLabelNotation swaps it; it is null whenever no
        /// notation is set.
        /// </summary>
        AxisLabelNotationControllerBase axisLabelNotationController;

        new public NumericAxisY Element { get { return (NumericAxisY)base.Element; } }
        new public nativeChart.NumericAxisY NativeElement { get { return (nativeChart.NumericAxisY)base.NativeElement; } }

        public NumericAxisYController(Context context, AxisControllerRepository axisControllerRepository) : base(context, axisControllerRepository) {
            constantLineCollectionController = new ValueAxisNumericConstantLineCollectionController(context);
            stripCollectionController = new ValueAxisNumericStripCollectionController(context);
            rangeController = new NumericRangeController(context);
            logarithmicOptionsController = new AxisLogarithmicOptionsController(context);
        }
        /// <summary>
        /// Disposes the previous notation controller first, then builds one matching the notation's
        /// type through the factory and binds it. A null notation returns null, which is assigned
        /// to the native axis as is.
        /// </summary>
        nativeChart.AxisLabelNotationBase CreateNativeLabelNotation() {
            DisposeLabelNotationController();
            if (Element.LabelValueNotation != null) {
                axisLabelNotationController = AxisLabelNotationControllerBase.Create(Element.LabelValueNotation, Context);
                axisLabelNotationController.UpdateElement(Element.LabelValueNotation);
                return axisLabelNotationController.NativeElement;
            }
            return null;
        }
        /// <summary>
        /// AllValues and VisibleValues map directly; any other value becomes the native Default
        /// mode.
        /// </summary>
        nativeChart.AutoRangeMode GetAutoRangeMode() {
            switch (Element.AutoRangeMode) {
                case AutoRangeMode.AllValues:
                    return nativeChart.AutoRangeMode.AllValues;
                case AutoRangeMode.VisibleValues:
                    return nativeChart.AutoRangeMode.VisibleValues;
                default:
                    return nativeChart.AutoRangeMode.Default;
            }
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "ConstantLines":
                    // The collection controller receives this axis as its target. It needs the
                    // native axis and not just the collection, because adds and removes are
                    // applied to it.
                    constantLineCollectionController.Update(Element.ConstantLines, NativeElement);
                    break;
                case "Strips":
                    stripCollectionController.Update(Element.Strips, NativeElement);
                    break;
                case "AutoRangeMode":
                    NativeElement.AutoRangeMode = GetAutoRangeMode();
                    break;
                case "GridAlignment":
                    NativeElement.GridAlignment = Element.GridAlignment.ToNative();
                    break;
                case "GridOffset":
                    NativeElement.GridOffset = Element.GridOffset.ToNative();
                    break;
                case "LogarithmicOptions":
                    // As with Range below, the same sub-controller is rebound to the new options,
                    // and its returned native object is cast and assigned.
                    NativeElement.LogarithmicOptions = (nativeChart.LogarithmicOptions)logarithmicOptionsController.UpdateElement(Element.LogarithmicOptions);
                    break;
                case "Range":
                    NativeElement.Range = (nativeChart.NumericRange)rangeController.UpdateElement(Element.Range);
                    break;
                case "AlwaysShowZeroLevel":
                    NativeElement.AlwaysShowZeroLevel = Element.AlwaysShowZeroLevel;
                    break;
                case "LabelValueNotation":
                    NativeElement.LabelValueNotation = CreateNativeLabelNotation();
                    break;
            }
        }
        protected override nativeChart.ChartElement CreateNativeElement() {
            return new nativeChart.NumericAxisY();
        }

        /// <summary>
        /// Accepts a null or already disposed controller and always leaves the field null, so it
        /// can be called before every replacement and again from Dispose.
        /// </summary>
        void DisposeLabelNotationController() {
            if (axisLabelNotationController != null && !axisLabelNotationController.IsDisposed)
                axisLabelNotationController.Dispose();
            axisLabelNotationController = null;
        }

        /// <summary>
        /// Each owned controller is skipped if it has already been disposed, so disposing this axis
        /// does not dispose a child twice.
        /// </summary>
        public override void Dispose() {
            if (!constantLineCollectionController.IsDisposed)
                constantLineCollectionController.Dispose();
            if (!stripCollectionController.IsDisposed)
                stripCollectionController.Dispose();
            if (!rangeController.IsDisposed)
                rangeController.Dispose();
            if (!logarithmicOptionsController.IsDisposed)
                logarithmicOptionsController.Dispose();
            DisposeLabelNotationController();
            base.Dispose();
        }
    }
}
