/*
 * Code-behind for a spline chart container that sets up the chart library before
 * InitializeComponent loads its XAML.
 */
namespace DemoCenter.Forms.Charts.Views {
    public partial class SplineChartContainer : global::Xamarin.Forms.ContentView {
        public SplineChartContainer() {
            global::DevExpress.XamarinForms.Charts.Initializer.Init();
            this.InitializeComponent();
        }
    }
}
