/*
 * Shows a scheduler week view over an employee calendar view model, and on each tap pushes the
 * appointment page built from that tap, ignoring further taps while one is pending.
 */
using DemoCenter.Forms.ViewModels;
using DevExpress.XamarinForms.Scheduler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DemoCenter.Forms.Views {
	public partial class WeekViewDemo : ContentPage {
		bool inNavigation;

		public WeekViewDemo() {
			Initializer.Init();
			InitializeComponent();
			this.BindingContext = new EmployeeCalendarViewModel();
		}
		protected override void OnAppearing() {
			base.OnAppearing();
			// Clears the tap guard when this page shows again, so taps work after returning from a
			// pushed page.
			inNavigation = false;
		}
		async void WeekView_OnTap(object sender, SchedulerGestureEventArgs e) {
			if(inNavigation) {
				return;
			}
			var page = EditHelper.CreateAppointmentPageOnTap(storage, e, true);
			if(page != null) {
				inNavigation = true;
				await Navigation.PushAsync(page);
			}
		}
	}
}
