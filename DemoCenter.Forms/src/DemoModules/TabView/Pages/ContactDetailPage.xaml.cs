/*
 * Shows one phone contact's details by wrapping the contact in a view model that becomes the
 * page's binding source.
 */
using DemoCenter.Forms.DemoModules.TabView.ViewModels;
using DemoCenter.Forms.ViewModels;
using Xamarin.Forms;

namespace DemoCenter.Forms.DemoModules.TabView.Pages {
    public partial class ContactDetailPage: ContentPage {
        readonly ContactDetailPageViewModel viewModel;
        public ContactDetailPage(PhoneContact contactInfo) {
            viewModel = new ContactDetailPageViewModel(contactInfo);
            InitializeComponent();
            // Bindings declared in the page's XAML read their values from this view model once it
            // is the binding context.
            BindingContext = viewModel;
        }
    }
}
