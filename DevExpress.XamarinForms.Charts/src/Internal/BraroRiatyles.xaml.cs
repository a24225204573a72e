/*
 * XAML resource dictionary whose constructor loads the entries declared in its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DevExpress.XamarinForms.Charts.Internal {
    public partial class BraroRiatyles : ResourceDictionary {
        public BraroRiatyles() {
            this.InitializeComponent();
        }
    }
}
