/*
 * Adds a LineTension setting, default 0.8, to LineSeries as a TwoWay bindable property, and
 * overrides Clone to return a shallow copy.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class SplineSeries : LineSeries {
        #region static
        public static readonly BindableProperty LineTensionProperty =
           ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SplineSeries, double>(o => o.LineTension, 0.8, defaultBindingMode: BindingMode.TwoWay);
        #endregion
        #region props
        public double LineTension {
            get { return (double)GetValue(LineTensionProperty); }
            set { SetValue(LineTensionProperty, value); }
        }
        #endregion
        /// <summary>
        /// MemberwiseClone creates an object of the runtime type, so the result is a SplineSeries,
        /// typed back as Series.
        /// </summary>
        internal override Series Clone() {
            return (Series)this.MemberwiseClone();
        }
    }
}
