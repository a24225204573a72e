/*
 * Page whose content is loaded from its XAML, with the DevExpress editors library initialized
 * first.
 */
using Xamarin.Forms;

namespace DemoCenter.Forms.Views
{
    public partial class ComboBoxEditView : ContentPage
    {
        public ComboBoxEditView()
        {
            DevExpress.XamarinForms.Editors.Initializer.Init();
            InitializeComponent();
        }
    }
}
