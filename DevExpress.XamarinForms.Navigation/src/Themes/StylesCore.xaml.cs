/*
 * A resource dictionary whose entries come from its paired XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DevExpress.XamarinForms.Navigation;

namespace DevExpress.XamarinForms.Navigation.Themes {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StylesCore : ResourceDictionary {
        public StylesCore() {
            // Loads the XAML-declared resources; without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
