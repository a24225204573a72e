/*
 * Content view whose markup comes from XAML, with the DevExpress charts library initialized before
 * that markup loads.
 */
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;

namespace DemoCenter.Forms.Charts.Views
{
    public partial class BarColorizerContainer : ContentView
    {
        public BarColorizerContainer()
        {
            // Called first so the charts library is set up before the XAML is loaded.
            Initializer.Init();
            InitializeComponent();
        }
    }
}
