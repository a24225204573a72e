/*
 * Adds stroke color and thickness to the point style, so a line style holds markers and stroke
 * together. RangeAreaSeriesStyle reuses this class for each of its two edge lines.
 */
using Xamarin.Forms;
using DevExpress.Utils;

namespace DevExpress.XamarinForms.Charts {
    public class LineSeriesStyle : PointSeriesStyle {
        public static readonly BindableProperty StrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineSeriesStyle, float>(o => o.StrokeThickness, DefaultValues.DefaultFloat);
        /// <summary>
        /// Stroke defaults to Color.Default, the Xamarin.Forms value for a color that has not been
        /// chosen.
        /// </summary>
        public static readonly BindableProperty StrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineSeriesStyle, Color>(o => o.Stroke, Color.Default);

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
