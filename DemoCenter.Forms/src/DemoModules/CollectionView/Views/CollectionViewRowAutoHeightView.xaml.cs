/*
 * Builds a page that initializes the collection view library, loads its XAML, then binds it to an
 * auto-height view model over order data.
 */
using DemoCenter.Forms.ViewModels;
using Xamarin.Forms;
using DemoCenter.Forms.DemoModules.Grid.Data;
using DevExpress.XamarinForms.CollectionView;

namespace DemoCenter.Forms.DemoModules.CollectionView.Views {
    public partial class CollectionViewRowAutoHeightView : ContentPage {
        public CollectionViewRowAutoHeightView() {
            Initializer.Init();
            InitializeComponent();
            // Each constructor call creates a new repository, so each page instance gets its own
            // view model and order source.
            BindingContext = new AutoHeightViewModel(new GridOrdersRepository());
        }
    }
}
