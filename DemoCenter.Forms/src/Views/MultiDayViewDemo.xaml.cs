/*
 * Shows a multi-day scheduler bound to an employee calendar view model, opening an appointment
 * page on tap while a flag blocks repeated navigation.
 */
using DevExpress.XamarinForms.Scheduler;
using DemoCenter.Forms.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultiDayViewDemo : ContentPage {
        bool inNavigation = false;
        public MultiDayViewDemo() {
            Initializer.Init();
            InitializeComponent();
            BindingContext = new EmployeeCalendarViewModel();
        }

        async void DayView_OnTap(object sender, SchedulerGestureEventArgs e) {
            if (inNavigation) return;
            Page page = EditHelper.CreateAppointmentPageOnTap(storage, e, true);
            if (page != null) {
                // Set before awaiting the push so taps during the transition return early.
                inNavigation = true;
                await Navigation.PushAsync(page);
            }
        }
        protected override void OnAppearing() {
            base.OnAppearing();
            // Coming back from the pushed page clears the flag, re-enabling tap navigation.
            inNavigation = false;
        }
    }
}
