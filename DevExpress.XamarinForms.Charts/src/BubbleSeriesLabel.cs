/*
 * Label settings for bubble series: the Angle and Style inherited from MarkerSeriesLabel plus a
 * Position that starts at Center, stored through a BindableProperty.
 */
using DevExpress.XamarinForms.Charts.Native;
using System.ComponentModel;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    /// <summary>
    /// XAML content sets Position here, in place of Angle, which MarkerSeriesLabel names as its
    /// content property.
    /// </summary>
    [TypeConverter(typeof(ChartElementCentricTypeConverter))]
    [ContentProperty("Position")]
    public class BubbleSeriesLabel : MarkerSeriesLabel {

        public static readonly BindableProperty PositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeriesLabel, BubbleSeriesLabelPosition>(o => o.Position, BubbleSeriesLabelPosition.Center, BindingMode.TwoWay, null, null, null, null, null);

        public BubbleSeriesLabelPosition Position {
            get {
                return (BubbleSeriesLabelPosition)GetValue(PositionProperty);
            }
            set {
                SetValue(PositionProperty, value);
            }
        }
    }
}
