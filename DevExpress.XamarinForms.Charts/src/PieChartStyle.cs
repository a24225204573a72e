/*
 * Adds one integer, SeriesIndent, to the chart style, stored as a bindable property whose default
 * is DefaultValues.DefaultInt.
 */
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    public class PieChartStyle : ChartStyleBase {
        public int SeriesIndent {
            get { return (int)GetValue(SeriesIndentProperty); }
            set { SetValue(SeriesIndentProperty, value); }
        }

        public static readonly BindableProperty SeriesIndentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieChartStyle, int>((o) => o.SeriesIndent, DefaultValues.DefaultInt);
    }
}
