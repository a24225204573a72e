/*
 * A View that carries only a bindable ImageSource property, which defaults to null. The class
 * holds the value but does no drawing itself.
 */
using Xamarin.Forms;

namespace DemoCenter.Forms.Demo {
    // An icon drawn from ImageSource.
    public class SVGIconView : View {
        public static readonly BindableProperty ImageSourceProperty =
            BindableProperty.Create(nameof(ImageSource), typeof(ImageSource), typeof(SVGIconView), null);

        public ImageSource ImageSource {
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }
    }
}
