/*
 * Registers the attached bool property DisablePopInteractive, false by default, owned by this
 * static class.
 */
using Xamarin.Forms;

namespace DemoCenter.PlatformConfiguration.iOSSpecific {
    public static class Page {
        public static readonly BindableProperty DisablePopInteractiveProperty =
            BindableProperty.CreateAttached("DisablePopInteractive", typeof(bool), typeof(Page), false);
    }
}
