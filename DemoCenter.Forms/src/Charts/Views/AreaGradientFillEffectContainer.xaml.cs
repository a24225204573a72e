/*
 * Hosts a compiled XAML view whose content is built at construction, once the DevExpress chart
 * library is set up.
 */
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Charts.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AreaGradientFillEffectContainer : ContentView {
        public AreaGradientFillEffectContainer() {
            // Runs before InitializeComponent so chart setup precedes building the XAML content.
            DevExpress.XamarinForms.Charts.Initializer.Init();
            InitializeComponent();
        }
    }
}
