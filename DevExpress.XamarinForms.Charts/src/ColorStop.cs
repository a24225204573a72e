/*
 * A color tied to two numeric values, Value1 and Value2, each kept in a BindableProperty with
 * TwoWay passed as the binding mode.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    [TypeConverter(typeof(ChartElementCentricTypeConverter))]
    public class ColorStop : ChartElement {

        /// <summary>
        /// Color starts as Color.Default rather than a concrete color.
        /// </summary>
        public static readonly BindableProperty ColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ColorStop, Color>(o => o.Color, Color.Default, BindingMode.TwoWay, null, null, null, null, null);

        /// <summary>
        /// Both values start at 0; nothing here orders them, rejects Value1 greater than Value2, or
        /// rejects NaN.
        /// </summary>
        public static readonly BindableProperty Value1Property = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ColorStop, double>(o => o.Value1, 0, BindingMode.TwoWay, null, null, null, null, null);

        public static readonly BindableProperty Value2Property = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ColorStop, double>(o => o.Value2, 0, BindingMode.TwoWay, null, null, null, null, null);

        public Color Color {
            get { return (Color)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        public double Value1 {
            get { return (double)GetValue(Value1Property); }
            set { SetValue(Value1Property, value); }
        }

        public double Value2 {
            get { return (double)GetValue(Value2Property); }
            set { SetValue(Value2Property, value); }
        }
    }
}
