/*
 * Content view that initializes the DevExpress charts library, then loads its compiled XAML
 * markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Charts.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RangeBarChartContainer : ContentView {
        public RangeBarChartContainer() {
            // The charts library is initialized before InitializeComponent loads the markup.
            DevExpress.XamarinForms.Charts.Initializer.Init();
            InitializeComponent();
        }
    }
}
