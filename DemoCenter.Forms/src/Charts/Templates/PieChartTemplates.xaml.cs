/*
 * Code-behind for a XAML resource dictionary compiled at build time, with entries declared in
 * markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DemoCenter.Forms.Charts.Views;

namespace DemoCenter.Forms.Charts.Templates {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PieChartTemplates : ResourceDictionary {
        public PieChartTemplates() {
            // Loads the markup's resources into this dictionary.
            InitializeComponent();
        }
    }
}
