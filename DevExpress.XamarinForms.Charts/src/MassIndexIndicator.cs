/*
 * Declares a calculated series with two separate point counts, one for a moving average and one
 * for a sum, plus a line style, all as bindable properties defaulting to two-way binding.
 */
namespace DevExpress.XamarinForms.Charts {
    using System.Linq.Expressions;
    using Xamarin.Forms;

    public class MassIndexIndicator : CalculatedSeries {
        /// <summary>
        /// Registered with a default of 9, independently of the sum count, which defaults to 25.
        /// </summary>
        public static readonly BindableProperty MovingAveragePointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MassIndexIndicator, int>(obj => obj.MovingAveragePointsCount, 9, BindingMode.TwoWay);
        public static readonly BindableProperty SumPointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MassIndexIndicator, int>(obj => obj.SumPointsCount, 25, BindingMode.TwoWay);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MassIndexIndicator, LineIndicatorStyle>(obj => obj.Style, null, BindingMode.TwoWay);
        public int MovingAveragePointsCount
        {
            get { return (int)GetValue(MovingAveragePointsCountProperty); }
            set { SetValue(MovingAveragePointsCountProperty, value); }
        }
        /// <summary>
        /// Stored apart from MovingAveragePointsCount, so changing one count leaves the other at
        /// its own value.
        /// </summary>
        public int SumPointsCount
        {
            get { return (int)GetValue(SumPointsCountProperty); }
            set { SetValue(SumPointsCountProperty, value); }
        }
        public LineIndicatorStyle Style {
            get { return (LineIndicatorStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
    }
}
