/*
 * Declares a calculated series with a bindable point count, 14 by default, and a bindable line
 * style, null by default, both defaulting to two-way binding.
 */
namespace DevExpress.XamarinForms.Charts {
    using System.Linq.Expressions;
    using Xamarin.Forms;

    public class CommodityChannelIndexIndicator : CalculatedSeries {
        public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CommodityChannelIndexIndicator, int>(obj => obj.PointsCount, 14, BindingMode.TwoWay);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CommodityChannelIndexIndicator, LineIndicatorStyle>(obj => obj.Style, null, BindingMode.TwoWay);
        public int PointsCount {
            get { return (int)GetValue(PointsCountProperty); }
            set { SetValue(PointsCountProperty, value); }
        }
        /// <summary>
        /// Null until a style is assigned or bound, so code that reads it must handle the missing
        /// case.
        /// </summary>
        public LineIndicatorStyle Style {
            get { return (LineIndicatorStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
    }
}
