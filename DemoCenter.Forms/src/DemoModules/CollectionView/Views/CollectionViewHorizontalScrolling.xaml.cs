/*
 * Sets up a page by calling Initializer.Init, then loading its XAML components, and then binding
 * the page to a new HorizontalScrollingModel.
 */
using DemoCenter.Forms.ViewModels;
using DevExpress.XamarinForms.CollectionView;
using Xamarin.Forms;

namespace DemoCenter.Forms.DemoModules.CollectionView.Views {
    public partial class CollectionViewHorizontalScrolling : ContentPage
    {
        public CollectionViewHorizontalScrolling()
        {
            Initializer.Init();
            InitializeComponent();
            BindingContext = new HorizontalScrollingModel();
        }
    }
}
