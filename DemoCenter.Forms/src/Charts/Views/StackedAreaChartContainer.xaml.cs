/*
 * Content view that initializes the DevExpress charts library, then builds its layout from XAML.
 */
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Charts.Views {
    public partial class StackedAreaChartContainer : ContentView {
        public StackedAreaChartContainer() {
            // Called before InitializeComponent so the charts library is ready when the XAML
            // creates its controls.
            DevExpress.XamarinForms.Charts.Initializer.Init();
            InitializeComponent();
        }
    }
}
