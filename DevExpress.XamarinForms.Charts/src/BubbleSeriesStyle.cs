/*
 * Bubble styling exposes only a marker style, null by default, and has no marker size property,
 * unlike PointSeriesStyle.
 */
using DevExpress.Utils;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class BubbleSeriesStyle : StyleBase {
        public static readonly BindableProperty MarkerStyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeriesStyle, MarkerStyle>(o => o.MarkerStyle, null);

        public MarkerStyle MarkerStyle {
            get { return (MarkerStyle)GetValue(MarkerStyleProperty); }
            set { SetValue(MarkerStyleProperty, value); }
        }
    }
}
