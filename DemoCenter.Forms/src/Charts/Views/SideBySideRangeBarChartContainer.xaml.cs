/*
 * Code-behind for a chart container whose XAML is compiled at build time. The constructor sets up
 * the DevExpress chart library first and then loads its content through InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Charts.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SideBySideRangeBarChartContainer : ContentView {
        public SideBySideRangeBarChartContainer() {
            DevExpress.XamarinForms.Charts.Initializer.Init();
            InitializeComponent();
        }
    }
}
