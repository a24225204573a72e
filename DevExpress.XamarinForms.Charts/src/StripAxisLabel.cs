/*
 * Axis label for a strip, with its text held in a bindable property whose default is null.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class StripAxisLabel : AxisLabelBase {
        public string Text {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        public static readonly BindableProperty TextProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripAxisLabel, string>(o => o.Text, null);
    }
}
