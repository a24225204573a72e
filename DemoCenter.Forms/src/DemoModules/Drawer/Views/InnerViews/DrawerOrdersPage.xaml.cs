/*
 * Shows an orders page whose XAML layout binds to a new orders view model that the page creates
 * itself.
 */
using DemoCenter.Forms.DemoModules.Drawer.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.DemoModules.Drawer.Views.InnerViews {
    public partial class DrawerOrdersPage : ContentPage {
        public DrawerOrdersPage() {
            // This is set before InitializeComponent, so the XAML bindings resolve against this
            // view model as the page is built.
            BindingContext = new OrdersViewModel();
            InitializeComponent();
        }
    }
}
