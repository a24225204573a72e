/*
 * Code-behind for a compiled-XAML page that runs an initializer, then loads its markup.
 */
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NumericEditView : ContentPage
    {
        public NumericEditView()
        {
            // Runs before InitializeComponent, so it completes before any control declared in the
            // XAML exists.
            Initializer.Init();
            InitializeComponent();
        }
    }
}
