/*
 * Text color and size, each a bindable property registered through the shared ChartsBindingUtils
 * instance. The color defaults to Color.Default. The size defaults to the DefaultFloat value -1,
 * which no positive size can equal.
 */
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class TextStyle : StyleBase {
        public static readonly BindableProperty ColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((TextStyle o) => o.Color, Color.Default);
        public static readonly BindableProperty SizeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty((TextStyle o) => o.Size, DefaultValues.DefaultFloat);
        public Color Color { get { return (Color)GetValue(ColorProperty); } set { SetValue(ColorProperty, value); } }
        public float Size { get { return (float)GetValue(SizeProperty); } set { SetValue(SizeProperty, value); } }
    }
}
