/*
 * Holds two switches, LineVisible and LabelVisible, as one-way bindable properties on a
 * ChartElement. Both default to true, so each stays on until it is set to false, and the wrappers
 * only cast and forward to GetValue and SetValue.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class AxisHintOptions : ChartElement {
        public static readonly BindableProperty LineVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisHintOptions, bool>(o => o.LineVisible, true, BindingMode.OneWay);
        public static readonly BindableProperty LabelVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisHintOptions, bool>(o => o.LabelVisible, true, BindingMode.OneWay);
        public bool LineVisible {
            get { return (bool)GetValue(LineVisibleProperty); }
            set { SetValue(LineVisibleProperty, value); }
        }
        public bool LabelVisible {
            get { return (bool)GetValue(LabelVisibleProperty); }
            set { SetValue(LabelVisibleProperty, value); }
        }
    }
}
