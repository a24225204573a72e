/*
 * Keeps a native axis's constant lines in step with a Forms-level constant line collection and
 * with each line's own properties. A collection controller is bound to one native axis through
 * Update and receives added and removed items. For each added item it creates a per-line
 * controller through ConstantLineBaseController.Create, records it in a dictionary keyed by the
 * Forms line, and adds that controller's native line to the axis; removal reverses these steps.
 * Each per-line controller owns a title and a style controller and copies property changes onto
 * its native line, and the numeric, date-time and qualitative subclasses differ only in how
 * AxisValue is carried over. Disposal flows downward from collection to line to title and style.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using global::Android.Content;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Charts.Android {
    using nativeChart = DevExpress.Xamarin.Android.Charts;

    /// <summary>
    /// Generic over the native line type, so each concrete subclass can pass strongly typed lines
    /// to its axis's AddConstantLine and RemoveConstantLine.
    /// </summary>
    abstract class ConstantLineCollectionController<TNative> : CollectionController
        where TNative : nativeChart.ConstantLineBase {
        /// <summary>
        /// Axis used by ClearAction; subclasses return the axis last passed to their Update method.
        /// </summary>
        protected abstract nativeChart.AxisBase NativeAxis { get; }

        /// <summary>
        /// Maps each tracked Forms line to the controller that owns its native counterpart; this is
        /// the only link used to find the native line again on removal.
        /// </summary>
        readonly Dictionary<ConstantLineBase, ConstantLineBaseController> controllers = new Dictionary<ConstantLineBase, ConstantLineBaseController>();
        public ConstantLineCollectionController(Context context) : base(context) { }

        /// <summary>
        /// For every added item a controller is created and bound, stored under the item, and only
        /// then is its native line attached to the axis. Dictionary.Add throws if the same item
        /// instance is already tracked, so an item must be removed before it can be added again.
        /// </summary>
        protected sealed override void AddAction(IList items) {
            foreach (ConstantLineBase item in items) {
                var controller = ConstantLineBaseController.Create(item, Context);
                controllers.Add(item, controller);
                AddConstantLine((TNative)controller.NativeElement);
            }
        }
        /// <summary>
        /// Looks up the owning controller, drops it from the map, detaches its native line from the
        /// axis and disposes it last, so the native line is still valid while it is being removed.
        /// An item that was never added makes the indexer throw KeyNotFoundException.
        /// </summary>
        protected sealed override void RemoveAction(IList items) {
            foreach (ConstantLineBase item in items) {
                var controller = controllers[item];
                controllers.Remove(item);
                RemoveConstantLine((TNative)controller.NativeElement);
                controller.Dispose();
            }
        }
        /// <summary>
        /// Detaches every native line from the axis in one call rather than one by one, then
        /// disposes and forgets all controllers.
        /// </summary>
        protected sealed override void ClearAction() {
            NativeAxis.RemoveAllConstantLines();
            foreach (var controller in controllers.Values) {
                controller.Dispose();
            }
            controllers.Clear();
        }
        /// <summary>
        /// Disposes the per-line controllers without detaching their native lines from the axis,
        /// then lets the base class dispose itself.
        /// </summary>
        public override void Dispose() {
            foreach (var controller in controllers.Values) {
                controller.Dispose();
            }
            controllers.Clear();
            base.Dispose();
        }

        protected abstract void AddConstantLine(TNative constantLine);
        protected abstract void RemoveConstantLine(TNative constantLine);
    }

    /// <summary>
    /// Binds to a numeric value (Y) axis; the argument-axis variants below repeat this pattern for
    /// their own native axis types.
    /// </summary>
    class ValueAxisNumericConstantLineCollectionController : ConstantLineCollectionController<nativeChart.NumericConstantLine> {
        /// <summary>
        /// Set by Update and read by every add, remove and clear hook; it stays null until Update
        /// is called.
        /// </summary>
        nativeChart.NumericAxisY nativeAxis;

        public ValueAxisNumericConstantLineCollectionController(Context context) : base(context) { }

        protected override nativeChart.AxisBase NativeAxis { get { return nativeAxis; } }

        protected override void AddConstantLine(nativeChart.NumericConstantLine constantLine) {
            nativeAxis.AddConstantLine(constantLine);
        }
        protected override void RemoveConstantLine(nativeChart.NumericConstantLine constantLine) {
            nativeAxis.RemoveConstantLine(constantLine);
        }

        /// <summary>
        /// The axis is stored before UpdateCollection runs, so any add, remove or clear that it
        /// triggers acts on this axis.
        /// </summary>
        public void Update(NumericConstantLineCollection collection, nativeChart.NumericAxisY nativeAxis) {
            this.nativeAxis = nativeAxis;
            UpdateCollection(collection);
        }
    }
    class ArgumentAxisNumericConstantLineCollectionController : ConstantLineCollectionController<nativeChart.NumericConstantLine> {
        nativeChart.NumericAxisX nativeAxis;

        public ArgumentAxisNumericConstantLineCollectionController(Context context) : base(context) { }

        protected override nativeChart.AxisBase NativeAxis { get { return nativeAxis; } }

        protected override void AddConstantLine(nativeChart.NumericConstantLine constantLine) {
            nativeAxis.AddConstantLine(constantLine);
        }
        protected override void RemoveConstantLine(nativeChart.NumericConstantLine constantLine) {
            nativeAxis.RemoveConstantLine(constantLine);
        }

        public void Update(NumericConstantLineCollection collection, nativeChart.NumericAxisX nativeAxis) {
            this.nativeAxis = nativeAxis;
            UpdateCollection(collection);
        }
    }
    /// <summary>
    /// Uses the date-time line type, whose AxisValue is converted to the native date form by its
    /// line controller.
    /// </summary>
    class ArgumentAxisDateTimeConstantLineCollectionController : ConstantLineCollectionController<nativeChart.DateTimeConstantLine> {
        nativeChart.DateTimeAxisX nativeAxis;

        public ArgumentAxisDateTimeConstantLineCollectionController(Context context) : base(context) { }

        protected override nativeChart.AxisBase NativeAxis { get { return nativeAxis; } }

        protected override void AddConstantLine(nativeChart.DateTimeConstantLine constantLine) {
            nativeAxis.AddConstantLine(constantLine);
        }
        protected override void RemoveConstantLine(nativeChart.DateTimeConstantLine constantLine) {
            nativeAxis.RemoveConstantLine(constantLine);
        }

        public void Update(DateTimeConstantLineCollection collection, nativeChart.DateTimeAxisX nativeAxis) {
            this.nativeAxis = nativeAxis;
            UpdateCollection(collection);
        }
    }
    class ArgumentAxisQualitativeConstantLineCollectionController : ConstantLineCollectionController<nativeChart.QualitativeConstantLine> {
        nativeChart.QualitativeAxisX nativeAxis;

        public ArgumentAxisQualitativeConstantLineCollectionController(Context context) : base(context) { }

        protected override nativeChart.AxisBase NativeAxis { get { return nativeAxis; } }
        protected override void AddConstantLine(nativeChart.QualitativeConstantLine constantLine) {
            nativeAxis.AddConstantLine(constantLine);
        }
        protected override void RemoveConstantLine(nativeChart.QualitativeConstantLine constantLine) {
            nativeAxis.RemoveConstantLine(constantLine);
        }

        public void Update(QualitativeConstantLineCollection collection, nativeChart.QualitativeAxisX nativeAxis) {
            this.nativeAxis = nativeAxis;
            UpdateCollection(collection);
        }
    }

    /// <summary>
    /// Base for the per-line controllers; it holds one title controller and one style controller
    /// for the line's lifetime and forwards the properties shared by all line kinds to the native
    /// line.
    /// </summary>
    abstract class ConstantLineBaseController : ChartElementController {
        /// <summary>
        /// Created once in the constructor and reused whenever Title changes; UpdateElement is
        /// given the new title, and its result becomes the native title.
        /// </summary>
        readonly ConstantLineTitleController titleController;
        readonly ConstantLineStyleController styleController;

        /// <summary>
        /// Picks the controller subclass by the runtime type of the Forms line, then binds it with
        /// UpdateElement before returning. Any other subtype yields null without binding.
        /// </summary>
        public static ConstantLineBaseController Create(ConstantLineBase xamarinConstantLine, Context context) {
            ConstantLineBaseController controller = null;
            if (xamarinConstantLine is NumericConstantLine)
                controller = new NumericConstantLineController(context);
            else if (xamarinConstantLine is DateTimeConstantLine)
                controller = new DateTimeConstantLineController(context);
            else if (xamarinConstantLine is QualitativeConstantLine)
                controller = new QualitativeConstantLineController(context);
            if (controller != null) {
                controller.UpdateElement(xamarinConstantLine);
            }
            return controller;
        }


        public ConstantLineBaseController(Context context) : base(context) {
            titleController = new ConstantLineTitleController(context);
            styleController = new ConstantLineStyleController(context);
        }

        new public ConstantLineBase Element { get { return (ConstantLineBase)base.Element; } }
        new public nativeChart.ConstantLineBase NativeElement { get { return (nativeChart.ConstantLineBase)base.NativeElement; } }

        /// <summary>
        /// Style and Title are not copied as values. The owned sub-controller is rebound to the new
        /// object, and the native element it returns is cast and assigned.
        /// </summary>
        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "LegendText":
                    NativeElement.LegendText = Element.LegendText;
                    break;
                case "Style":
                    NativeElement.Style = (nativeChart.ConstantLineStyle)styleController.UpdateElement(Element.Style);
                    break;
                case "Title":
                    NativeElement.Title = (nativeChart.ConstantLineTitle)titleController.UpdateElement(Element.Title);
                    break;
                case "ShowBehind":
                    NativeElement.ShowBehind = Element.ShowBehind;
                    break;
                case "Visible":
                    NativeElement.Visible = Element.Visible;
                    break;
                case "VisibleInLegend":
                    NativeElement.VisibleInLegend = Element.VisibleInLegend;
                    break;
            }
        }

        /// <summary>
        /// The IsDisposed checks keep a sub-controller from being disposed twice.
        /// </summary>
        public override void Dispose() {
            if (!titleController.IsDisposed)
                titleController.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
            base.Dispose();
        }
    }
    /// <summary>
    /// Translates a constant line's stroke, thickness and dash pattern to the native style,
    /// converting lengths from device-independent units to pixels.
    /// </summary>
    class ConstantLineStyleController : StyleBaseController {
        new public ConstantLineStyle Element { get { return (ConstantLineStyle)base.Element; } }
        new public nativeChart.ConstantLineStyle NativeElement { get { return (nativeChart.ConstantLineStyle)base.NativeElement; } }
        public ConstantLineStyleController(Context context) : base(context) { }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Stroke":
                    NativeElement.Stroke = Element.Stroke.ToNative();
                    break;
                case "Thickness":
                    // ToPixels scales by the display density, so a Thickness of 1.5 on a density-2
                    // screen becomes 3 pixels before conversion to the native number type.
                    NativeElement.Thickness = Context.ToPixels(Element.Thickness).ToNative();
                    break;
                case "Dashes":
                    // Each dash length is scaled separately; for example, dashes {4, 2} at density
                    // 2 become {8, 4} pixels.
                    NativeElement.SetDashes(Element.Dashes.Select(x => Context.ToPixels(x)).ToArray());
                    break;
            }
        }

        protected override nativeChart.ChartElement CreateNativeElement() {
            return new nativeChart.ConstantLineStyle();
        }
    }

    class NumericConstantLineController : ConstantLineBaseController {
        new public NumericConstantLine Element { get { return (NumericConstantLine)base.Element; } }
        new public nativeChart.NumericConstantLine NativeElement { get { return (nativeChart.NumericConstantLine)base.NativeElement; } }

        public NumericConstantLineController(Context context) : base(context) { }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            // Numeric and qualitative values are assigned as they are; only the date-time
            // controller converts AxisValue.
            if (e.PropertyName == "AxisValue")
                NativeElement.AxisValue = Element.AxisValue;
        }

        protected override nativeChart.ChartElement CreateNativeElement() {
            return new nativeChart.NumericConstantLine();
        }
    }
    class DateTimeConstantLineController : ConstantLineBaseController {
        new public DateTimeConstantLine Element { get { return (DateTimeConstantLine)base.Element; } }
        new public nativeChart.DateTimeConstantLine NativeElement { get { return (nativeChart.DateTimeConstantLine)base.NativeElement; } }

        public DateTimeConstantLineController(Context context) : base(context) { }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            // The Forms date-time value is converted with ToNative before it is set on the native
            // line.
            if (e.PropertyName == "AxisValue")
                NativeElement.AxisValue = Element.AxisValue.ToNative();
        }

        protected override nativeChart.ChartElement CreateNativeElement() {
            return new nativeChart.DateTimeConstantLine();
        }
    }
    class QualitativeConstantLineController : ConstantLineBaseController {
        new public QualitativeConstantLine Element { get { return (QualitativeConstantLine)base.Element; } }
        new public nativeChart.QualitativeConstantLine NativeElement { get { return (nativeChart.QualitativeConstantLine)base.NativeElement; } }

        public QualitativeConstantLineController(Context context) : base(context) { }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            if (e.PropertyName == "AxisValue")
                NativeElement.AxisValue = Element.AxisValue;
        }

        protected override nativeChart.ChartElement CreateNativeElement() {
            return new nativeChart.QualitativeConstantLine();
        }
    }
}
