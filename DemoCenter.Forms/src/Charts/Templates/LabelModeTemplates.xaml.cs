/*
 * Resource dictionary filled from its companion XAML when the constructor runs
 * InitializeComponent.
 */
using Xamarin.Forms;

namespace DemoCenter.Forms.Charts.Templates {
    public partial class LabelModeTemplates : ResourceDictionary {
        public LabelModeTemplates() {
            InitializeComponent();
        }
    }
}
