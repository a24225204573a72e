/*
 * Numeric axis range with whole and visual bounds stored as bindable properties. Their default is
 * NaN, and the two reset overrides write NaN back. RangeBase.ResetRange and ResetVisualRange call
 * these overrides before passing the reset on to the controller, so local values are cleared
 * first.
 */
using System.Linq;
using Xamarin.Forms;
using DevExpress.XamarinForms.Charts.Internal;

namespace DevExpress.XamarinForms.Charts {
    public class NumericRange : RangeBase {
        public double Max {
            get { return (double)GetValue(MaxProperty); }
            set { SetValue(MaxProperty, value); }
        }
        public double Min {
            get { return (double)GetValue(MinProperty); }
            set { SetValue(MinProperty, value); }
        }
        public double VisualMax {
            get { return (double)GetValue(VisualMaxProperty); }
            set { SetValue(VisualMaxProperty, value); }
        }
        public double VisualMin {
            get { return (double)GetValue(VisualMinProperty); }
            set { SetValue(VisualMinProperty, value); }
        }
        /// <summary>
        /// Writing NaN returns Min and Max to the same value the bindable properties start with.
        /// </summary>
        protected override void ResetWholeMinMaxValues() {
            this.Min = double.NaN;
            this.Max = double.NaN;
        }
        /// <summary>
        /// Clears only the visual bounds; Min and Max are left as they are.
        /// </summary>
        protected override void ResetVisualMinMaxValues() {
            this.VisualMin = double.NaN;
            this.VisualMax = double.NaN;
        }
        /// <summary>
        /// Static initializers run when the type is first used, before any instance reads these
        /// properties, so their position after the accessors is harmless.
        /// </summary>
        public static readonly BindableProperty MaxProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericRange, double>(o => o.Max, double.NaN);
        public static readonly BindableProperty MinProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericRange, double>(o => o.Min, double.NaN);
        public static readonly BindableProperty VisualMaxProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericRange, double>(o => o.VisualMax, double.NaN);
        public static readonly BindableProperty VisualMinProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericRange, double>(o => o.VisualMin, double.NaN);
    }
}
