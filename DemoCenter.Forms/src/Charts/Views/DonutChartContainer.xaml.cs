/*
 * A content view that sets up the DevExpress charts library, then builds its XAML-defined content.
 */
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;

namespace DemoCenter.Forms.Charts.Views {
    public partial class DonutChartContainer : ContentView {
        public DonutChartContainer() {
            Initializer.Init();
            InitializeComponent();
        }
    }
}
