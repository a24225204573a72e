/*
 * Backs a XAML-defined resource dictionary that fills itself when constructed.
 */
namespace DemoCenter.Forms.Demo {
    using Xamarin.Forms;

    public partial class TabPageResources : ResourceDictionary {

        public TabPageResources() {
            // Loads the entries from the paired XAML markup.
            this.InitializeComponent();
        }
    }
}
