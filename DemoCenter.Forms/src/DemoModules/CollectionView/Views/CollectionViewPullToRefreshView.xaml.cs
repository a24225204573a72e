/*
 * Builds a page whose XAML bindings resolve against a pull-to-refresh view model fed by a mail
 * message repository.
 */
using DemoCenter.Forms.DemoModules.Drawer.Data;
using DemoCenter.Forms.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.DemoModules.CollectionView.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CollectionViewPullToRefreshView : ContentPage {
        public CollectionViewPullToRefreshView() {
            // The library initializer runs before InitializeComponent, so it is set up before this
            // page's XAML is loaded.
            DevExpress.XamarinForms.CollectionView.Initializer.Init();
            InitializeComponent();
            // Each page instance gets its own new repository and view model.
            BindingContext = new PullToRefreshViewModel(new MailMessagesRepository());
        }
    }
}
