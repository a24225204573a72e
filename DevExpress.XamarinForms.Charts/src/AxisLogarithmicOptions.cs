/*
 * Keeps an Enabled flag and a numeric Base in one-way bindable properties, so a new instance
 * starts enabled with Base 10. Any double assigned to Base is stored unchanged, because the
 * wrappers only cast and forward to GetValue and SetValue.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class AxisLogarithmicOptions : ChartElement {
        public static readonly BindableProperty EnabledProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLogarithmicOptions, bool>(o => o.Enabled, true, BindingMode.OneWay);
        public static readonly BindableProperty BaseProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLogarithmicOptions, double>(o => o.Base, 10d, BindingMode.OneWay);
        public bool Enabled {
            get { return (bool)GetValue(EnabledProperty); }
            set { SetValue(EnabledProperty, value); }
        }
        public double Base {
            get { return (double)GetValue(BaseProperty); }
            set { SetValue(BaseProperty, value); }
        }
    }
}
