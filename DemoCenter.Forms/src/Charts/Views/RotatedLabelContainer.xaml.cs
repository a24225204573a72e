/*
 * Content view whose constructor initializes the DevExpress charts library and then loads its
 * XAML-defined layout.
 */
using Xamarin.Forms;

namespace DemoCenter.Forms.Charts.Views {
    public partial class RotatedLabelContainer : ContentView {
        public RotatedLabelContainer() {
            DevExpress.XamarinForms.Charts.Initializer.Init();
            InitializeComponent();
        }
    }
}
