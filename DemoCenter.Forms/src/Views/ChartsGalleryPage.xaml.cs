/*
 * Hosts a tabbed chart gallery bound to the given view model and keeps it matched to the page's
 * shape: each time the size changes, the tab headers go to the top when the page is at least as
 * tall as it is wide, otherwise to the bottom, and the view model is told which state applies.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DemoCenter.Forms.Charts.ViewModels;

namespace DemoCenter.Forms.Views {
    // The area, bar, line, pie and colorizer galleries: one tab per chart container of the view model, as PointsCharts.
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChartsGalleryPage : ContentPage {
        public ChartsGalleryPage(ChartGalleryViewModel viewModel) {
            // The chart library is initialized before InitializeComponent builds the page's chart
            // content.
            DevExpress.XamarinForms.Charts.Initializer.Init();
            InitializeComponent();

            BindingContext = viewModel;
            SizeChanged += (s, e) => UpdateOrientation(Width, Height);
            // Before layout, Width and Height both hold the Xamarin.Forms default of -1, so -1 <=
            // -1 picks the vertical state until the first SizeChanged event.
            UpdateOrientation(Width, Height);
        }

        void UpdateOrientation(double width, double height) {
            bool isVertical = width <= height;
            dxTabView.HeaderPanelPosition = isVertical ? DevExpress.XamarinForms.Navigation.Position.Top : DevExpress.XamarinForms.Navigation.Position.Bottom;
            ((ChartsPageViewModelBase)BindingContext).SetVerticalState(isVertical);
        }
    }
}
