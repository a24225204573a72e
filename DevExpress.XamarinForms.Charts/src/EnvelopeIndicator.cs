/*
 * Keeps the settings of a calculated series as four bindable properties with TwoWay as their
 * default binding mode: a value level starting at Auto, a point count of 20, a factor of 0.1 and a
 * style that starts as null. All values live in the bindable property store, so bindings, styles
 * and code all change them through the same path.
 */
namespace DevExpress.XamarinForms.Charts {
    using System.Linq.Expressions;
    using Xamarin.Forms;

    public class EnvelopeIndicator : CalculatedSeries {
        public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicator, ValueLevel>(obj => obj.ValueLevel, ValueLevel.Auto, BindingMode.TwoWay);
        public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicator, int>(obj => obj.PointsCount, 20, BindingMode.TwoWay);
        /// <summary>
        /// The factor defaults to the fractional value 0.1 and is stored and read back as a double.
        /// </summary>
        public static readonly BindableProperty FactorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicator, double>(obj => obj.Factor, 0.1, BindingMode.TwoWay);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicator, EnvelopeIndicatorStyle>(obj => obj.Style, null, BindingMode.TwoWay);
        public ValueLevel ValueLevel {
            get { return (ValueLevel)GetValue(ValueLevelProperty); }
            set { SetValue(ValueLevelProperty, value); }
        }
        public int PointsCount {
            get { return (int)GetValue(PointsCountProperty); }
            set { SetValue(PointsCountProperty, value); }
        }
        public double Factor
        {
            get { return (double)GetValue(FactorProperty); }
            set { SetValue(FactorProperty, value); }
        }
        /// <summary>
        /// Null until assigned, so code reading Style must allow for no style object being present.
        /// </summary>
        public EnvelopeIndicatorStyle Style
        {
            get { return (EnvelopeIndicatorStyle)GetValue(StyleProperty); }
            set { SetValue(StyleProperty, value); }
        }
    }
}
