/*
 * Stock series: a financial series with its own style property, null until set, and a shallow copy
 * method.
 */
using Xamarin.Forms;
using System.Linq.Expressions;

namespace DevExpress.XamarinForms.Charts {
    public class StockSeries : FinancialSeries {

        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StockSeries, StockSeriesStyle>(o => o.Style, null, BindingMode.TwoWay, null, null, null, null, null);


        public StockSeriesStyle Style {
            get { return (StockSeriesStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }

        /// <summary>
        /// The same shallow MemberwiseClone as CandleStickSeries: the copy's reference fields share
        /// their objects with the original.
        /// </summary>
        internal override Series Clone() {
            return (Series)MemberwiseClone();
        }
    }
}
