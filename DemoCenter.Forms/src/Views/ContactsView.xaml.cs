/*
 * Shows contacts through a ContactsViewModel and, when a tapped item is a CallInfo with a contact,
 * pushes a ContactDetailPage for it, with a flag blocking a second push until the page appears
 * again.
 */
using DemoCenter.Forms.DemoModules.TabView.Pages;
using DemoCenter.Forms.ViewModels;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace DemoCenter.Forms.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContactsView : ContentPage
    {
        /// <summary>
        /// Set just before a push and cleared in OnAppearing, so quick repeated taps open only one
        /// detail page.
        /// </summary>
        bool inNavigation;
        public ContactsView()
        {
            DevExpress.XamarinForms.CollectionView.Initializer.Init();
            InitializeComponent();
            BindingContext = new ContactsViewModel();
        }

        protected override void OnAppearing() {
            base.OnAppearing();
            // Coming back from the detail page raises OnAppearing again, which allows the next
            // push.
            inNavigation = false;
        }

        public async void ItemSelected(object sender, DevExpress.XamarinForms.CollectionView.CollectionViewGestureEventArgs args) {
            if(args.Item != null) {
                await OpenDetailPage(GetContactInfo(args.Item));
            }
        }

        PhoneContact GetContactInfo(object item) {
            // Any item that is not a CallInfo gives null, and OpenDetailPage then does nothing.
            CallInfo info = item as CallInfo;
            if(info != null)
                return info?.Contact;
            return null;
        }
        Task OpenDetailPage(PhoneContact contact) {
            if(contact == null) 
                return Task.CompletedTask;
            if(inNavigation) 
                return Task.CompletedTask;
            inNavigation = true;
            return Navigation.PushAsync(new ContactDetailPage(contact));
        }
    }
}
