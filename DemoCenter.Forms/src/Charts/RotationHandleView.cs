/*
 * Updates a read-only bindable IsLandscape flag on each size allocation for XAML to bind to.
 */
using Xamarin.Forms;

namespace DemoCenter.Forms {
    // Base of the chart containers whose legend moves in landscape: IsLandscape follows the size.
    public class RotationHandleView : ContentView {
        static readonly BindablePropertyKey IsLandscapePropertyKey =
            BindableProperty.CreateReadOnly(nameof(IsLandscape), typeof(bool), typeof(RotationHandleView), false);
        public static readonly BindableProperty IsLandscapeProperty = IsLandscapePropertyKey.BindableProperty;

        public bool IsLandscape {
            get { return (bool)GetValue(IsLandscapeProperty); }
        }

        protected override void OnSizeAllocated(double width, double height) {
            // Width above height is landscape, a square is portrait; only this class holds the key
            // that writes the value.
            SetValue(IsLandscapePropertyKey, width > height);
            base.OnSizeAllocated(width, height);
        }
    }
}
