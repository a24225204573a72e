/*
 * Holds the settings of a calculated series as four bindable properties: the value level to read
 * (Auto by default), a point count of 20, a standard deviation multiplier of 2.0, and a style that
 * starts as null. Each is registered with TwoWay as its default binding mode, so a binding that
 * names no mode also writes changes made here back to its source.
 */
namespace DevExpress.XamarinForms.Charts {
    using System.Linq.Expressions;
    using Xamarin.Forms;

    public class BollingerBandsIndicator : CalculatedSeries {
        public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicator, ValueLevel>(obj => obj.ValueLevel, ValueLevel.Auto, BindingMode.TwoWay);
        public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicator, int>(obj => obj.PointsCount, 20, BindingMode.TwoWay);
        /// <summary>
        /// The multiplier is stored as a double and read back with a double cast, so 2.0 is the
        /// value seen until a caller or binding replaces it.
        /// </summary>
        public static readonly BindableProperty StandardDeviationMultiplierProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicator, double>(obj => obj.StandardDeviationMultiplier, 2.0, BindingMode.TwoWay);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicator, BollingerBandsIndicatorStyle>(obj => obj.Style, null, BindingMode.TwoWay);
        public ValueLevel ValueLevel
        {
            get { return (ValueLevel)GetValue(ValueLevelProperty); }
            set { SetValue(ValueLevelProperty, value); }
        }
        public int PointsCount
        {
            get { return (int)GetValue(PointsCountProperty); }
            set { SetValue(PointsCountProperty, value); }
        }
        public double StandardDeviationMultiplier
        {
            get { return (double)GetValue(StandardDeviationMultiplierProperty); }
            set { SetValue(StandardDeviationMultiplierProperty, value); }
        }
        /// <summary>
        /// Null unless assigned, so code reading Style has to allow for a missing style object.
        /// </summary>
        public BollingerBandsIndicatorStyle Style
        {
            get { return (BollingerBandsIndicatorStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
    }
}
