/*
 * Shows a page bound to an orders view model, where tapping a data grid row opens a customer
 * detail view for that row.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DevExpress.XamarinForms.DataGrid;
using DemoCenter.Forms.DemoModules.Drawer.ViewModels;
using DemoCenter.Forms.DemoModules.Drawer.Data;
using DemoCenter.Forms.Views;

namespace DemoCenter.Forms.DemoModules.Drawer.Views.InnerViews {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DrawerCustomersPage : ContentPage {
        public DrawerCustomersPage() {
            InitializeComponent();
            // Setting the context after InitializeComponent gives the XAML bindings their data
            // source.
            BindingContext = new OrdersViewModel();
        }
        private async void OnTap(object sender, DataGridGestureEventArgs args) {
            // Taps without a row item are ignored.
            if(args.Item != null)
                await Navigation.PushAsync(new DrawerCustomerDetailView(args.Item as CompanyCustomer));
        }
    }
}
