/*
 * Marker appearance: fill and stroke colors plus a stroke thickness, each a bindable property
 * registered through the shared ChartsBindingUtils instance. The colors default to Color.Default.
 * The thickness defaults to the DefaultFloat value -1, which differs from any explicit zero or
 * positive thickness. The getters cast the stored value straight to Color or float.
 */
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class MarkerStyle : StyleBase {
        public static readonly BindableProperty FillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((MarkerStyle o) => o.Fill, Color.Default);
        public static readonly BindableProperty StrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((MarkerStyle o) => o.Stroke, Color.Default);
        public static readonly BindableProperty StrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((MarkerStyle o) => o.StrokeThickness, DefaultValues.DefaultFloat);
        public Color Fill { get { return (Color)GetValue(FillProperty); } set { SetValue(FillProperty, value); } }
        public Color Stroke { get { return (Color)GetValue(StrokeProperty); } set { SetValue(StrokeProperty, value); } }
        public float StrokeThickness { get { return (float)GetValue(StrokeThicknessProperty); } set { SetValue(StrokeThicknessProperty, value); } }
    }
}
