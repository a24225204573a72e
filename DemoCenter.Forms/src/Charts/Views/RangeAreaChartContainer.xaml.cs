/*
 * Code-behind for a compiled-XAML content view that initializes the DevExpress charts library
 * before building its layout.
 */
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Charts.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RangeAreaChartContainer : ContentView {
        public RangeAreaChartContainer() {
            // Called ahead of InitializeComponent, so chart setup happens before the XAML tree is
            // built.
            Initializer.Init();
            InitializeComponent();
        }
    }
}
