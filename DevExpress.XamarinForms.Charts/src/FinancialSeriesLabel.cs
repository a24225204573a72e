/*
 * Label settings for financial series: a Position and a Style, each backed by a BindableProperty,
 * with Position filled by XAML content.
 */
using DevExpress.XamarinForms.Charts.Native;
using System.ComponentModel;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    /// <summary>
    /// Unlike the bar and marker labels, this derives from SeriesLabel directly and declares its
    /// own Style property.
    /// </summary>
    [TypeConverter(typeof(ChartElementCentricTypeConverter))]
    [ContentProperty("Position")]
    public class FinancialSeriesLabel : SeriesLabel {

        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<FinancialSeriesLabel, SeriesLabelStyle>(o => o.Style, null, BindingMode.TwoWay, null, null, null, null, null);
        /// <summary>
        /// Position starts at Top and Style, on the line above, at null; TwoWay is passed as the
        /// binding mode for both.
        /// </summary>
        public static readonly BindableProperty PositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<FinancialSeriesLabel, FinancialSeriesLabelPosition>(o => o.Position, FinancialSeriesLabelPosition.Top, BindingMode.TwoWay, null, null, null, null, null);

        public FinancialSeriesLabelPosition Position {
            get {
                return (FinancialSeriesLabelPosition)GetValue(PositionProperty);
            }
            set {
                SetValue(PositionProperty, value);
            }
        }

        public SeriesLabelStyle Style {
            get {
                return (SeriesLabelStyle)GetValue(StyleProperty);
            }
            set {
                SetValue(StyleProperty, value);
            }
        }
    }
}
