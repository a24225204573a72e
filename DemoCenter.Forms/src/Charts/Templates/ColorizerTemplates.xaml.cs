/*
 * Builds a resource dictionary whose entries are loaded from its paired XAML markup.
 */
using Xamarin.Forms;

namespace DemoCenter.Forms.Charts.Templates {
    public partial class ColorizerTemplates : ResourceDictionary {
        public ColorizerTemplates() {
            InitializeComponent();
        }
    }
}
