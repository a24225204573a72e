/*
 * Xamarin.Forms page whose constructor runs an initializer, then loads its XAML layout.
 */
using Xamarin.Forms;

using DevExpress.XamarinForms.Charts;

namespace DemoCenter.Forms.Views {
    public partial class Selection : ContentPage {
        public Selection() {
            // Called before InitializeComponent, so it runs before the XAML content is built.
            Initializer.Init();
            InitializeComponent();
        }
    }
}
