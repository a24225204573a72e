/*
 * Code-behind of a XAML resource dictionary; the constructor loads its markup.
 */
using Xamarin.Forms;

namespace DemoCenter.Forms.Charts.Templates {
    public partial class AreaChartTemplates : ResourceDictionary {
        public AreaChartTemplates() {
            InitializeComponent();
        }
    }
}
