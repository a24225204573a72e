/*
 * Pie slice appearance: stroke color, exploded distance and stroke thickness, each a bindable
 * property registered through the shared ChartsBindingUtils instance. Stroke defaults to
 * Color.Default. Both float properties default to the DefaultFloat value -1, which differs from an
 * explicit zero distance or thickness. The getters cast the stored value straight to Color or
 * float.
 */
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class PieSeriesStyle : StyleBase {
        public static readonly BindableProperty StrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((PieSeriesStyle o) => o.Stroke, Color.Default);
        public static readonly BindableProperty ExplodedDistanceProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((PieSeriesStyle o) => o.ExplodedDistance, DefaultValues.DefaultFloat);
        public static readonly BindableProperty StrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((PieSeriesStyle o) => o.StrokeThickness, DefaultValues.DefaultFloat);
        public Color Stroke { get { return (Color)GetValue(StrokeProperty); } set { SetValue(StrokeProperty, value); } }
        public float ExplodedDistance { get { return (float)GetValue(ExplodedDistanceProperty); } set { SetValue(ExplodedDistanceProperty, value); } }
        public float StrokeThickness { get { return (float)GetValue(StrokeThicknessProperty); } set { SetValue(StrokeThicknessProperty, value); } }
    }
}
