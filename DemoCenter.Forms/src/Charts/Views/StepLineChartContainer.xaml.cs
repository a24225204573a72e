/*
 * Hosts a XAML-defined view, calling the chart library's Initializer.Init before
 * InitializeComponent loads the markup.
 */
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Charts.Views {
    public partial class StepLineChartContainer : ContentView {
        public StepLineChartContainer() {
            Initializer.Init();
            InitializeComponent();
        }
    }
}
