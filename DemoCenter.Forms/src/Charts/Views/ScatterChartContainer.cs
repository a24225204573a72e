/*
 * Builds a view from its XAML markup after initializing the DevExpress charts library.
 */
namespace DemoCenter.Forms.Charts.Views {
    public partial class ScatterChartContainer : Xamarin.Forms.ContentView {

        public ScatterChartContainer() {
            // Called before InitializeComponent so the library is ready when the markup is loaded.
            DevExpress.XamarinForms.Charts.Initializer.Init();
            this.InitializeComponent();
        }
    }
}
