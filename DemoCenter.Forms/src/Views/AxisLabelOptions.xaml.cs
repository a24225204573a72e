/*
 * Shows axis label options in a tab view whose headers sit at the bottom when the page is at least
 * as tall as wide, and at the right otherwise; the view model gets the same vertical state.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DevExpress.XamarinForms.Charts;
using DemoCenter.Forms.Charts.ViewModels;

namespace DemoCenter.Forms.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AxisLabelOptions : ContentPage {
        public AxisLabelOptions() {
            Initializer.Init();
            InitializeComponent();
            // Must be set before UpdateOrientation, which casts BindingContext to this type.
            BindingContext = new LabelModeViewModel();
            SizeChanged += (s, e) => UpdateOrientation(this.Width, Height);
            UpdateOrientation(Width, Height);
        }

        void UpdateOrientation(double width, double height) {
            // Equal width and height count as vertical.
            bool isVertical = width <= height;
            dxTabView.HeaderPanelPosition = isVertical ? DevExpress.XamarinForms.Navigation.Position.Bottom : DevExpress.XamarinForms.Navigation.Position.Right;
            (BindingContext as LabelModeViewModel).SetVerticalState(isVertical);
        }
    }
}
