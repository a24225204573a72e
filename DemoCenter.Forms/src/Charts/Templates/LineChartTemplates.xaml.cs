/*
 * Constructing this dictionary loads its resources from the matching XAML through
 * InitializeComponent.
 */
using Xamarin.Forms;

namespace DemoCenter.Forms.Charts.Templates {
    public partial class LineChartTemplates : ResourceDictionary {
        public LineChartTemplates() {
            InitializeComponent();
        }
    }
}
