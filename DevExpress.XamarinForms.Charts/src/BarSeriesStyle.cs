/*
 * Styles bar series with a fill color and a stroke color and thickness, deriving straight from
 * StyleBase with no marker or alpha values.
 */
using Xamarin.Forms;
using DevExpress.Utils;

namespace DevExpress.XamarinForms.Charts {
    public class BarSeriesStyle : StyleBase {
        public static readonly BindableProperty FillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesStyle, Color>(o => o.Fill, Color.Default);
        public static readonly BindableProperty StrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesStyle, Color>(o => o.Stroke, Color.Default);
        /// <summary>
        /// StrokeThickness is a float like the line stroke, while marker sizes elsewhere are ints;
        /// its default is DefaultValues.DefaultFloat, the same default the other thickness
        /// properties use.
        /// </summary>
        public static readonly BindableProperty StrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesStyle, float>(o => o.StrokeThickness, DefaultValues.DefaultFloat);

        public Color Fill {
            get { return (Color)GetValue(FillProperty); }
            set { SetValue(FillProperty, value); }
        }
        public Color Stroke {
            get { return (Color)GetValue(StrokeProperty); }
            set { SetValue(StrokeProperty, value); }
        }
        public float StrokeThickness {
            get { return (float)GetValue(StrokeThicknessProperty); }
            set { SetValue(StrokeThicknessProperty, value); }
        }
    }
}
