/*
 * Places the chart tab headers and sets the view model's layout state from the page's aspect
 * ratio, on every size change and once at construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DevExpress.XamarinForms.Charts;
using DevExpress.XamarinForms.Navigation;

using DemoCenter.Forms.Charts.ViewModels;

namespace DemoCenter.Forms.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PointsCharts : ContentPage
    {
        public PointsCharts()
        {
            DevExpress.XamarinForms.Charts.Initializer.Init();
            InitializeComponent();

            BindingContext = new PointChartsViewModel();
            SizeChanged += (s, e) =>
            {
                UpdateOrientation(Width, Height);
            };
            // Before layout, Width and Height are both -1, so this first call treats the page as
            // vertical.
            UpdateOrientation(Width, Height);
        }

        void UpdateOrientation(double width, double height)
        {
            // A square page counts as vertical, so 400 by 400 puts the headers at the top.
            var isVertical = width <= height;
            dxTabView.HeaderPanelPosition = isVertical ? Position.Top : Position.Bottom;
            ((ChartsPageViewModelBase)BindingContext).SetVerticalState(isVertical);
        }
    }
}
