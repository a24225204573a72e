/*
 * Builds a chart view whose content is loaded from its XAML markup.
 */
using DevExpress.XamarinForms.Charts;

namespace DemoCenter.Forms.Charts.Views {
    public partial class SideBySideStackedBarChartContainer : RotationHandleView {
        public SideBySideStackedBarChartContainer() {
            // Runs before InitializeComponent so the chart library is ready when the markup loads.
            Initializer.Init();
            InitializeComponent();
        }
    }
}
