/*
 * Defines a resource dictionary whose XAML is compiled at build time and loaded when constructed.
 */
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.DemoModules.Resources {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CollectionViewResources : ResourceDictionary {
        public CollectionViewResources() {
            // Fills the dictionary with its declared entries.
            InitializeComponent();
        }
    }
}
