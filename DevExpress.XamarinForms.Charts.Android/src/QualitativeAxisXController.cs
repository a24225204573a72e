/*
 * Mirrors a Forms QualitativeAxisX onto a native qualitative argument axis. Beyond what the base
 * controller handles, only constant lines, strips and range are synced. Each of these goes through
 * a child controller created in the constructor. Dispose releases each child that is not already
 * disposed, and only then the base.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

using Android.Content;

namespace DevExpress.XamarinForms.Charts.Android {
    class QualitativeAxisXController : AxisXController {
        readonly ArgumentAxisQualitativeConstantLineCollectionController constantLineCollectionController;
        readonly ArgumentAxisQualitativeStripCollectionController stripCollectionController;
        readonly QualitativeRangeController rangeController;
        public QualitativeAxisXController(Context context, AxisControllerRepository axisControllerRepository) : base(context, axisControllerRepository) {
            constantLineCollectionController = new ArgumentAxisQualitativeConstantLineCollectionController(context);
            stripCollectionController = new ArgumentAxisQualitativeStripCollectionController(context);
            rangeController = new QualitativeRangeController(context);
        }
        public new QualitativeAxisX Element => base.Element as QualitativeAxisX;
        public new DevExpress.Xamarin.Android.Charts.QualitativeAxisX NativeElement => base.NativeElement as DevExpress.Xamarin.Android.Charts.QualitativeAxisX;
        /// <summary>
        /// The base runs first. Of the remaining property names, only ConstantLines, Strips and
        /// Range are acted on.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch(e.PropertyName) {
                case "ConstantLines":
                    // The native axis is handed over on each change so that the collection
                    // controller targets the current axis.
                    constantLineCollectionController.Update(Element.ConstantLines, NativeElement);
                    break;
                case "Strips":
                    stripCollectionController.Update(Element.Strips, NativeElement);
                    break;
                case "Range":
                    // The range controller's result is cast with as, so anything other than a
                    // native QualitativeRange sets Range to null.
                    NativeElement.Range = rangeController.UpdateElement(Element.Range) as DevExpress.Xamarin.Android.Charts.QualitativeRange;
                    break;
            }
        }
        /// <summary>
        /// Called by the base to create the native axis that NativeElement casts back to.
        /// </summary>
        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() { return new DevExpress.Xamarin.Android.Charts.QualitativeAxisX(); }
        public override void Dispose() {
            if(!constantLineCollectionController.IsDisposed)
                constantLineCollectionController.Dispose();
            if(!stripCollectionController.IsDisposed)
                stripCollectionController.Dispose();
            if(!rangeController.IsDisposed)
                rangeController.Dispose();
            base.Dispose();
        }
    }
}
