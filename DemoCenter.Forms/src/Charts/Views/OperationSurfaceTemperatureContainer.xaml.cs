/*
 * Code-behind for a compiled XAML content view that runs an initializer and then builds its
 * XAML-defined content.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DevExpress.XamarinForms.Charts;

namespace DemoCenter.Forms.Charts.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OperationSurfaceTemperatureContainer : ContentView
    {
        public OperationSurfaceTemperatureContainer()
        {
            // Runs before InitializeComponent, so its setup is done before the XAML content is
            // built.
            Initializer.Init();
            InitializeComponent();
        }
    }
}
