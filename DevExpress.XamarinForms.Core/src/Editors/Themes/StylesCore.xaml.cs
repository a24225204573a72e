/*
 * A resource dictionary whose entries come from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.Editors.Themes {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StylesCore : ResourceDictionary {
        public StylesCore() {
            // Fills this dictionary from that markup.
            InitializeComponent();
        }
    }
}
