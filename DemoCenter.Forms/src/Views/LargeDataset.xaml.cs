/*
 * Builds a chart page and binds it to a view model that receives the page's chart control.
 */
using DevExpress.XamarinForms.Charts;
using DemoCenter.Forms.ViewModels;
using Xamarin.Forms;

namespace DemoCenter.Forms.Views {
    public partial class LargeDataset : ContentPage {
        public LargeDataset() {
            Initializer.Init();
            InitializeComponent();
            // The chart field is assigned by InitializeComponent, so the view model must be
            // created after it.
            BindingContext = new LargeDatasetViewModel(this.chart);
        }
    }
}
