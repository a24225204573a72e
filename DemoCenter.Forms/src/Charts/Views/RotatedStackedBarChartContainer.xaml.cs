/*
 * Code-behind for a chart container built on RotationHandleView. The constructor runs the chart
 * library's Initializer.Init before InitializeComponent builds the XAML content.
 */
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;

namespace DemoCenter.Forms.Charts.Views {
    public partial class RotatedStackedBarChartContainer : RotationHandleView {
        public RotatedStackedBarChartContainer() {
            Initializer.Init();
            InitializeComponent();
        }
    }
}
