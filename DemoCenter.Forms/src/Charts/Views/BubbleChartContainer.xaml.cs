/*
 * Code-behind of a XAML view; the charts Initializer runs before InitializeComponent loads the
 * markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DevExpress.XamarinForms.Charts;
namespace DemoCenter.Forms.Charts.Views {
    public partial class BubbleChartContainer : ContentView {
        public BubbleChartContainer() {
            Initializer.Init();
            InitializeComponent();
        }
    }
}
