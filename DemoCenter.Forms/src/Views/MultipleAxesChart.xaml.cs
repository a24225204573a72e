/*
 * Code-behind for a Xamarin.Forms page whose constructor runs Initializer.Init() and then builds
 * the XAML-declared content.
 */
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Grid = Xamarin.Forms.Grid;
using NavigationPage = Xamarin.Forms.NavigationPage;

namespace DemoCenter.Forms.Views {
    public partial class MultipleAxes : ContentPage {
        public MultipleAxes() {
            // Runs before InitializeComponent, so its setup is done before the page's XAML is
            // loaded.
            Initializer.Init();
            InitializeComponent();
        }
    }
}
