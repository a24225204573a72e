/*
 * Declares a resource dictionary whose entries come from its XAML, compiled at build time instead
 * of parsed at runtime.
 */
using DemoCenter.Forms.DemoModules.Editors.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace DemoCenter.Forms.Demo {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditorsAndControlsResources : ResourceDictionary {
        public EditorsAndControlsResources() {
            // Loads the XAML-declared entries into the dictionary; without this call it stays
            // empty.
            InitializeComponent();
        }
    }
}
