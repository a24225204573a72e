using Xamarin.Forms;

namespace DemoCenter.PlatformConfiguration.iOSSpecific {
    public static class Page {
        public static readonly BindableProperty DisablePopInteractiveProperty =
            BindableProperty.CreateAttached("DisablePopInteractive", typeof(bool), typeof(Page), false);
        public static bool GetDisablePopInteractive(BindableObject element) {
            return (bool)element.GetValue(DisablePopInteractiveProperty);
        }
        public static void SetDisablePopInteractive(BindableObject element, bool value) {
            element.SetValue(DisablePopInteractiveProperty, value);
        }
    }
}
