/*
 * Content view whose constructor initializes the DevExpress chart library before building its
 * XAML-defined content.
 */
using Xamarin.Forms;

namespace DemoCenter.Forms.Charts.Views {
    public partial class FullStackedBarChartContainer : ContentView {
        public FullStackedBarChartContainer() {
            DevExpress.XamarinForms.Charts.Initializer.Init();
            InitializeComponent();
        }
    }
}
