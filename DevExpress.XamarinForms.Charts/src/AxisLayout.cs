/*
 * Stores two double anchors as one-way bindable properties, with Anchor1 defaulting to 0 and
 * Anchor2 to 1, so an unset layout spans 0 to 1. The setters store any double as given, without
 * clamping the values or ordering the pair.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class AxisLayout : ChartElement {
        public static readonly BindableProperty Anchor1Property = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLayout, double>(o => o.Anchor1, 0d, BindingMode.OneWay);
        public static readonly BindableProperty Anchor2Property = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLayout, double>(o => o.Anchor2, 1d, BindingMode.OneWay);
        public double Anchor1 {
            get { return (double)GetValue(Anchor1Property); }
            set { SetValue(Anchor1Property, value); }
        }
        public double Anchor2 {
            get { return (double)GetValue(Anchor2Property); }
            set { SetValue(Anchor2Property, value); }
        }
    }
}
