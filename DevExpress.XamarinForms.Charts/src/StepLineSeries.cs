/*
 * Adds an InvertedStep flag, default false, to LineSeries as a TwoWay bindable property, and
 * overrides Clone with a shallow copy.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class StepLineSeries : LineSeries {
        #region static
        public static readonly BindableProperty InvertedStepProperty =
           ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StepLineSeries, bool>(o => o.InvertedStep, false, defaultBindingMode: BindingMode.TwoWay);
        #endregion

        #region props
        public bool InvertedStep {
            get { return (bool)GetValue(InvertedStepProperty); }
            set { SetValue(InvertedStepProperty, value); }
        }
        #endregion

        /// <summary>
        /// The copy is created with the runtime type, so a clone of a StepLineSeries is a
        /// StepLineSeries, returned as Series.
        /// </summary>
        internal override Series Clone() {
            return (Series)this.MemberwiseClone();
        }
    }
}
