/*
 * Creates a XAML-compiled content page whose layout comes from the generated InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SimpleButtonView : ContentPage {
        public SimpleButtonView() {
            // Builds the XAML-declared controls, so named elements are only usable after this
            // call.
            InitializeComponent();
        }
    }
}
