/*
 * Code-behind for a resource dictionary whose entries are declared in XAML.
 */
using DemoCenter.Forms.Charts.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Charts.Templates {
    public partial class BarChartTemplates : ResourceDictionary {
        public BarChartTemplates() {
            // Loads the paired XAML; without this call the dictionary holds no resources.
            InitializeComponent();
        }
    }
}
