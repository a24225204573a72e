/*
 * Code-behind for a build-time-compiled XAML resource dictionary whose entries come from its
 * paired markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DemoCenter.Forms.Charts.Views;

namespace DemoCenter.Forms.Charts.Templates {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PointChartTemplates : ResourceDictionary {
        public PointChartTemplates() {
            // Without this call, none of the markup's resources are added.
            InitializeComponent();
        }
    }
}
