/*
 * Hosts a compiled XAML view, starting the DevExpress chart library before its markup is built.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Charts.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FullStackedAreaChartContainer : ContentView {
        public FullStackedAreaChartContainer() {
            // Runs first so chart setup completes before InitializeComponent creates the XAML
            // content.
            DevExpress.XamarinForms.Charts.Initializer.Init();
            InitializeComponent();
        }
    }
}
