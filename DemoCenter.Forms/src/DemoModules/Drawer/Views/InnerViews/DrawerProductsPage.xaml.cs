/*
 * Gives the page a nested tab view model as its binding context and re-raises each model property
 * change as the page's own change notification.
 */
using System.ComponentModel;
using Xamarin.Forms;

namespace DemoCenter.Forms.DemoModules.Drawer.Views.InnerViews
{
    public partial class DrawerProductsPage : ContentPage
    {
        public DrawerProductsPage()
        {
            // Set before InitializeComponent, so elements created from the XAML inherit this
            // context.
            BindingContext = new TabView.NestedTabViewModel();
            ((TabView.NestedTabViewModel)BindingContext).PropertyChanged += OnModelPropertyChanged;
            InitializeComponent();
        }

        void OnModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }
    }
}
