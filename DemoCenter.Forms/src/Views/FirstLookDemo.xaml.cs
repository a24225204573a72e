/*
 * Runs the library initializer, builds the page from its XAML, then binds it to a new employee
 * calendar view model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DevExpress.XamarinForms.Scheduler;

using DemoCenter.Forms.ViewModels;

namespace DemoCenter.Forms.Views {
    public partial class FirstLookDemo : ContentPage {
        public FirstLookDemo() {
            Initializer.Init();
            InitializeComponent();
            this.BindingContext = new EmployeeCalendarViewModel();
        }
    }
}
