/*
 * Backs a XAML page, running an initializer before the page's markup loads.
 */
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Views {
    public partial class TimeEditView : ContentPage {
        public TimeEditView() {
            // Called before InitializeComponent so setup finishes before the XAML builds controls.
            Initializer.Init();
            InitializeComponent();
        }
    }
}
