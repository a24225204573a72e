/*
 * Stroke settings for stock series: separate colors for rising and falling values and one shared
 * stroke thickness. CandleStickSeriesStyle derives from this class and adds fill colors, so every
 * property here also applies to candlesticks. The colors default to Color.Default and the
 * thickness to the DefaultFloat value -1. All three are bindable properties registered through the
 * shared ChartsBindingUtils instance.
 */
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class StockSeriesStyle : StyleBase {
        public static readonly BindableProperty FallingStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((StockSeriesStyle o) => o.FallingStroke, Color.Default);
        public static readonly BindableProperty RisingStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((StockSeriesStyle o) => o.RisingStroke, Color.Default);
        public static readonly BindableProperty StrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((StockSeriesStyle o) => o.StrokeThickness, DefaultValues.DefaultFloat);
        public Color FallingStroke { get { return (Color)GetValue(FallingStrokeProperty); } set { SetValue(FallingStrokeProperty, value); } }
        public Color RisingStroke { get { return (Color)GetValue(RisingStrokeProperty); } set { SetValue(RisingStrokeProperty, value); } }
        public float StrokeThickness { get { return (float)GetValue(StrokeThicknessProperty); } set { SetValue(StrokeThicknessProperty, value); } }
    }
}
