/*
 * Label settings for marker-based series: an Angle and a Style kept in bindable properties, with
 * Angle filled by XAML content; BubbleSeriesLabel builds on it.
 */
using DevExpress.XamarinForms.Charts.Native;
using System.ComponentModel;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    /// <summary>
    /// Derived labels can name a different content property, as BubbleSeriesLabel does with
    /// Position.
    /// </summary>
    [TypeConverter(typeof(ChartElementCentricTypeConverter))]
    [ContentProperty("Angle")]
    public class MarkerSeriesLabel : SeriesLabel {

        /// <summary>
        /// Angle starts at -90 and Style at null; no range is enforced on Angle here.
        /// </summary>
        public static readonly BindableProperty AngleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MarkerSeriesLabel, float>(o => o.Angle, -90, BindingMode.TwoWay, null, null, null, null, null);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MarkerSeriesLabel, SeriesLabelStyle>(o => o.Style, null, BindingMode.TwoWay, null, null, null, null, null);


        public float Angle {
            get {
                return (float)GetValue(AngleProperty);
            }
            set {
                SetValue(AngleProperty, value);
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
