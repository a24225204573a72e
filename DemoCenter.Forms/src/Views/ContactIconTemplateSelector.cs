using DemoCenter.Forms.ViewModels;
using Xamarin.Forms;

namespace DemoCenter.Forms.Views {
    // The avatar of a contact row: its photo where it has one, else its initials.
    public class ContactIconTemplateSelector : DataTemplateSelector {
        public DataTemplate PhotoTemplate { get; set; }
        public DataTemplate IconTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) {
            return ((PhoneContact)item).HasPhoto ? PhotoTemplate : IconTemplate;
        }
    }
}
