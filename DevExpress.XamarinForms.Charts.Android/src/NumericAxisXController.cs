/*
 * Mirrors a Forms NumericAxisX onto a native numeric argument axis. After the base handles its
 * share of a property change, the named property is copied over. Constant lines, strips, range and
 * logarithmic options go through child controllers built in the constructor. The label notation
 * controller is the exception: the notation's concrete type decides which controller to use, so it
 * is rebuilt on each LabelValueNotation change. Dispose releases it along with the other children.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using Android.Content;
using DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    class NumericAxisXController : AxisXController {
        readonly ArgumentAxisNumericConstantLineCollectionController constantLineCollectionController;
        readonly ArgumentAxisNumericStripCollectionController stripCollectionController;
        readonly NumericRangeController rangeController;
        readonly AxisLogarithmicOptionsController logarithmicOptionsController;
        /// <summary>
        /// Not readonly because it is replaced on every LabelValueNotation change. It is null
        /// whenever no notation is set.
        /// </summary>
        AxisLabelNotationControllerBase axisLabelNotationController;
        public NumericAxisXController(Context context, AxisControllerRepository axisControllerRepository) : base(context, axisControllerRepository){
            constantLineCollectionController = new ArgumentAxisNumericConstantLineCollectionController(context);
            stripCollectionController = new ArgumentAxisNumericStripCollectionController(context);
            rangeController = new NumericRangeController(context);
            logarithmicOptionsController = new AxisLogarithmicOptionsController(context);
        }
        public new NumericAxisX Element => base.Element as NumericAxisX;
        public new DevExpress.Xamarin.Android.Charts.NumericAxisX NativeElement => base.NativeElement as DevExpress.Xamarin.Android.Charts.NumericAxisX;
        /// <summary>
        /// Disposes the previous notation controller first. If the Forms notation is set, it
        /// creates a controller for that notation's type, syncs it and returns its native notation.
        /// A null notation returns null, and that null is then assigned to the native axis.
        /// </summary>
        DevExpress.Xamarin.Android.Charts.AxisLabelNotationBase CreateNativeLabelNotation() {
            DisposeLabelNotationController();
            if(Element.LabelValueNotation != null) {
                // Create chooses the controller by notation type. UpdateElement then copies the
                // Forms notation before the controller's native element is read.
                axisLabelNotationController = AxisLabelNotationControllerBase.Create(Element.LabelValueNotation, Context);
                axisLabelNotationController.UpdateElement(Element.LabelValueNotation);
                return axisLabelNotationController.NativeElement;
            }
            return null;
        }
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "ConstantLines":
                    constantLineCollectionController.Update(Element.ConstantLines, NativeElement);
                    break;
                case "Strips":
                    stripCollectionController.Update(Element.Strips, NativeElement);
                    break;
                case "GridAlignment":
                    // Converted with a ToNative helper rather than the unit mapping used by the
                    // date-time axis.
                    NativeElement.GridAlignment = Element.GridAlignment.ToNative();
                    break;
                case "GridOffset":
                    NativeElement.GridOffset = Element.GridOffset.ToNative();
                    break;
                case "LogarithmicOptions":
                    // Result is cast with as, so anything other than native LogarithmicOptions
                    // sets the property to null.
                    NativeElement.LogarithmicOptions = logarithmicOptionsController.UpdateElement(Element.LogarithmicOptions) as DevExpress.Xamarin.Android.Charts.LogarithmicOptions;
                    break;
                case "Range":
                    NativeElement.Range = rangeController.UpdateElement(Element.Range) as DevExpress.Xamarin.Android.Charts.NumericRange;
                    break;
                case "LabelValueNotation":
                    // Every change builds a fresh native notation through a new controller.
                    NativeElement.LabelValueNotation = CreateNativeLabelNotation();
                    break;
            }
        }
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() { return new DevExpress.Xamarin.Android.Charts.NumericAxisX(); }
        /// <summary>
        /// Handles both a missing controller and an already disposed one, and always leaves the
        /// field null.
        /// </summary>
        void DisposeLabelNotationController() {
            if(axisLabelNotationController != null && !axisLabelNotationController.IsDisposed)
                axisLabelNotationController.Dispose();
            axisLabelNotationController = null;
        }
        /// <summary>
        /// Child controllers are released before the base. The notation controller goes through the
        /// same helper used on property changes.
        /// </summary>
        public override void Dispose() {
            if(!constantLineCollectionController.IsDisposed)
                constantLineCollectionController.Dispose();
            if(!stripCollectionController.IsDisposed)
                stripCollectionController.Dispose();
            if(!rangeController.IsDisposed)
                rangeController.Dispose();
            if(!logarithmicOptionsController.IsDisposed)
                logarithmicOptionsController.Dispose();
            DisposeLabelNotationController();
            base.Dispose();
        }
    }
}
