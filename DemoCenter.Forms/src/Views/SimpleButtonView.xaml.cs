/*
 * Code-behind for a XAML page that calls Initializer.Init before building the page's XAML-defined
 * controls.
 */
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Views {
    public partial class SimpleButtonView : ContentPage {
        public SimpleButtonView() {
            Initializer.Init();
            InitializeComponent();
        }
    }
}
