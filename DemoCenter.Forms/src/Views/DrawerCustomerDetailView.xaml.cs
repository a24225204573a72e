/*
 * Shows one drawer-demo customer on a page whose XAML bindings read from that customer object.
 */
using DemoCenter.Forms.DemoModules.Drawer.Data;

using Xamarin.Forms;

namespace DemoCenter.Forms.Views {
    public partial class DrawerCustomerDetailView : ContentPage {
        readonly CompanyCustomer customer;

        public DrawerCustomerDetailView() {
            InitializeComponent();
        }

        public DrawerCustomerDetailView(CompanyCustomer customer) {
            this.customer = customer;
            // The customer becomes the binding source before InitializeComponent builds the XAML
            // elements.
            BindingContext = customer;
            InitializeComponent();
        }
    }
}
