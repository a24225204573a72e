/*
 * A content view that sets up the chart library, then builds its XAML-defined content.
 */
namespace DemoCenter.Forms.Charts.Views {
    public partial class LineChartContainer : global::Xamarin.Forms.ContentView {
        public LineChartContainer() {
            // Runs before InitializeComponent, so chart setup finishes before the view's content
            // is built.
            global::DevExpress.XamarinForms.Charts.Initializer.Init();
            this.InitializeComponent();
        }
    }
}
