/*
 * Declares an attached bool, IsShadowVisible, that defaults to true, with a static setter. Values
 * are read back through GetValue(IsShadowVisibleProperty).
 */
using Xamarin.Forms;

namespace DemoCenter.Forms.Demo {
    public static class TitleViewExtensions {
        public static readonly BindableProperty IsShadowVisibleProperty =
            BindableProperty.CreateAttached("IsShadowVisible", typeof(bool), typeof(TitleViewExtensions), true);
        public static void SetIsShadowVisible(BindableObject element, bool value) {
            element.SetValue(IsShadowVisibleProperty, value);
        }
    }
}
