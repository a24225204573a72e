/*
 * Keeps the strips on a native axis in step with a Forms strip collection. A collection controller
 * is bound to an axis through Update. For each added strip it creates a per-strip controller with
 * StripBaseController.Create, keys it by the Forms strip and attaches the controller's native
 * strip to the axis. Removal and clearing reverse these steps and dispose the controllers.
 */
using System.Collections;
using System.Collections.Generic;
using global::Android.Content;

namespace DevExpress.XamarinForms.Charts.Android {
    using nativeChart = DevExpress.Xamarin.Android.Charts;

    abstract class StripCollectionController<TNative> : CollectionController
        where TNative : nativeChart.StripBase {
        protected abstract nativeChart.AxisBase NativeAxis { get; }

        /// <summary>
        /// The per-strip controller is the only route back to a native strip, so every attached
        /// strip must keep an entry here until it is removed or cleared.
        /// </summary>
        readonly Dictionary<StripBase, StripBaseController> controllers = new Dictionary<StripBase, StripBaseController>();
        public StripCollectionController(Context context) : base(context) { }

        /// <summary>
        /// Adding an item that is already tracked makes Dictionary.Add throw before its native
        /// strip is attached to the axis.
        /// </summary>
        protected sealed override void AddAction(IList items) {
            foreach (StripBase item in items) {
                var controller = StripBaseController.Create(item, Context);
                controllers.Add(item, controller);
                AddStrip((TNative)controller.NativeElement);
            }
        }
        /// <summary>
        /// The native strip is detached before its controller is disposed; an untracked item makes
        /// the indexer throw KeyNotFoundException.
        /// </summary>
        protected sealed override void RemoveAction(IList items) {
            foreach (StripBase item in items) {
                var controller = controllers[item];
                controllers.Remove(item);
                RemoveStrip((TNative)controller.NativeElement);
                controller.Dispose();
            }
        }
        /// <summary>
        /// RemoveAllStrips clears the axis in one call, then every controller is disposed and the
        /// map is emptied.
        /// </summary>
        protected sealed override void ClearAction() {
            NativeAxis.RemoveAllStrips();
            foreach (var controller in controllers.Values) {
                controller.Dispose();
            }
            controllers.Clear();
        }
        /// <summary>
        /// The native strips stay on the axis; only the controllers are disposed.
        /// </summary>
        public override void Dispose() {
            foreach (var controller in controllers.Values) {
                controller.Dispose();
            }
            controllers.Clear();
            base.Dispose();
        }

        protected abstract void AddStrip(TNative strip);
        protected abstract void RemoveStrip(TNative strip);
    }

    class ValueAxisNumericStripCollectionController : StripCollectionController<nativeChart.NumericStrip> {
        nativeChart.NumericAxisY nativeAxis;

        public ValueAxisNumericStripCollectionController(Context context) : base(context) { }

        protected override nativeChart.AxisBase NativeAxis { get { return nativeAxis; } }

        protected override void AddStrip(nativeChart.NumericStrip strip) {
            nativeAxis.AddStrip(strip);
        }
        protected override void RemoveStrip(nativeChart.NumericStrip strip) {
            nativeAxis.RemoveStrip(strip);
        }

        /// <summary>
        /// Stores the target axis before UpdateCollection, so the add, remove and clear hooks reach
        /// it.
        /// </summary>
        public void Update(NumericStripCollection collection, nativeChart.NumericAxisY nativeAxis) {
            this.nativeAxis = nativeAxis;
            UpdateCollection(collection);
        }
    }
    class ArgumentAxisNumericStripCollectionController : StripCollectionController<nativeChart.NumericStrip> {
        nativeChart.NumericAxisX nativeAxis;

        public ArgumentAxisNumericStripCollectionController(Context context) : base(context) { }

        protected override nativeChart.AxisBase NativeAxis { get { return nativeAxis; } }

        protected override void AddStrip(nativeChart.NumericStrip strip) {
            nativeAxis.AddStrip(strip);
        }
        protected override void RemoveStrip(nativeChart.NumericStrip strip) {
            nativeAxis.RemoveStrip(strip);
        }

        public void Update(NumericStripCollection collection, nativeChart.NumericAxisX nativeAxis) {
            this.nativeAxis = nativeAxis;
            UpdateCollection(collection);
        }
    }
}
