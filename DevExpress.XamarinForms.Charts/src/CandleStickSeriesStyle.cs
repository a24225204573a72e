/*
 * Extends StockSeriesStyle with separate falling and rising fill colors, and inherits the stroke
 * colors and thickness from it. Both fills are bindable properties registered through the shared
 * ChartsBindingUtils instance. Both default to Color.Default, like the stroke colors of the base
 * class.
 */
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class CandleStickSeriesStyle : StockSeriesStyle {
        public static readonly BindableProperty FallingFillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((CandleStickSeriesStyle o) => o.FallingFill, Color.Default);
        public static readonly BindableProperty RisingFillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((CandleStickSeriesStyle o) => o.RisingFill, Color.Default);
        public Color FallingFill { get { return (Color)GetValue(FallingFillProperty); } set { SetValue(FallingFillProperty, value); } }
        public Color RisingFill { get { return (Color)GetValue(RisingFillProperty); } set { SetValue(RisingFillProperty, value); } }
    }
}
