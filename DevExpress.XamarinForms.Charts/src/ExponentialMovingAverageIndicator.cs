/*
 * Declares a calculated series with three bindable settings that default to two-way binding: a
 * value level starting at Auto, a point count of 20 and a line style that starts as null.
 */
namespace DevExpress.XamarinForms.Charts {
    using System.Linq.Expressions;
    using Xamarin.Forms;

    public class ExponentialMovingAverageIndicator : CalculatedSeries {
        public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ExponentialMovingAverageIndicator, ValueLevel>(obj => obj.ValueLevel, ValueLevel.Auto, BindingMode.TwoWay);
        public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ExponentialMovingAverageIndicator, int>(obj => obj.PointsCount, 20, BindingMode.TwoWay);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ExponentialMovingAverageIndicator, LineIndicatorStyle>(obj => obj.Style, null, BindingMode.TwoWay);
        /// <summary>
        /// Reads and writes go through the bindable property store, so a binding to ValueLevel and
        /// an assignment in code change the same value, and the last one applied wins.
        /// </summary>
        public ValueLevel ValueLevel {
            get { return (ValueLevel)GetValue(ValueLevelProperty); }
            set { SetValue(ValueLevelProperty, value); }
        }
        public int PointsCount {
            get { return (int)GetValue(PointsCountProperty); }
            set { SetValue(PointsCountProperty, value); }
        }
        public LineIndicatorStyle Style {
            get { return (LineIndicatorStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
    }
}
