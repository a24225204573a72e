/*
 * Abstract base for axis ranges with a shared side margin. Each public reset clears the derived
 * class's stored bounds first, then hands the same reset to a range controller if one is attached.
 */
using DevExpress.XamarinForms.Charts.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public abstract class RangeBase : ChartElement {
        /// <summary>
        /// The default of -1 is applied until SideMargin is set.
        /// </summary>
        public static readonly BindableProperty SideMarginProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeBase, double>(o => o.SideMargin, -1d);

        protected IRangeBaseController Controller {
            get { return base.Controller as IRangeBaseController; }
        }
        protected abstract void ResetWholeMinMaxValues();
        protected abstract void ResetVisualMinMaxValues();
        public double SideMargin {
            get { return (double)GetValue(SideMarginProperty); }
            set { SetValue(SideMarginProperty, value); }
        }
        /// <summary>
        /// If the controller passed to the action is not a range controller, only the local bounds
        /// are cleared.
        /// </summary>
        public void ResetRange() {
            ResetWholeMinMaxValues();
            ProvideControllerAction(controller => {
                var rangeController = controller as IRangeBaseController;
                if (rangeController != null)
                    rangeController.ResetRange();
            });
        }
        public void ResetVisualRange() {
            ResetVisualMinMaxValues();
            ProvideControllerAction(controller => {
                var rangeController = controller as IRangeBaseController;
                if (rangeController != null)
                    rangeController.ResetVisualRange();
            });
        }
    }
}
