/*
 * Initializes the DevExpress charts library, then builds this container view from its compiled
 * XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Charts.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopulationPyramidContainer : RotationHandleView {
        public PopulationPyramidContainer() {
            // Library setup comes first, ahead of loading the XAML markup.
            DevExpress.XamarinForms.Charts.Initializer.Init();
            InitializeComponent();
        }
    }
}
