/*
 * Builds a view, based on RotationHandleView, whose content comes from its XAML markup, running
 * Initializer.Init first.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DevExpress.XamarinForms.Charts;

namespace DemoCenter.Forms.Charts.Views {
    public partial class SideBySideFullStackedBarChartContainer : RotationHandleView {
        public SideBySideFullStackedBarChartContainer() {
            // Init runs before InitializeComponent, which builds this view's content from its XAML
            // markup.
            Initializer.Init();
            InitializeComponent();
        }
    }
}
