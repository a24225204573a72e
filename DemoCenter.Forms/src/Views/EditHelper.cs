/*
 * Builds an appointment editor from a scheduler tap: either the tapped appointment or a fresh item
 * spanning the tapped interval is copied into entry, switch, date and time controls. A Save
 * toolbar item writes the control values back into that same object, hands it to the storage and
 * pops the page. The caller must push the returned page onto a navigation stack, because Save
 * closes it with PopAsync.
 */
using DevExpress.XamarinForms.Scheduler;
using DevExpress.XamarinForms.Scheduler.Internal;
using Xamarin.Forms;

namespace DemoCenter.Forms.Views {
    public static class EditHelper {
        /// <summary>
        /// A page that edits the tapped appointment, or a new one for the tapped interval when allowNew is set;
        /// null when the tap hit neither.
        /// </summary>
        public static Page CreateAppointmentPageOnTap(SchedulerDataStorage storage, SchedulerGestureEventArgs e, bool allowNew) {
            // AppointmentInfo is null when the tap missed every appointment, so the
            // null-conditional leaves appointment null and control falls to the interval case.
            var appointment = e.AppointmentInfo?.Appointment;
            if(appointment == null) {
                if(e.IntervalInfo == null || !allowNew)
                    return null;
                // The new item is not put into storage here; it reaches storage only through Save,
                // so leaving the page without saving changes nothing.
                appointment = new AppointmentItem { Start = e.IntervalInfo.Start, End = e.IntervalInfo.End, AllDay = e.IntervalInfo.AllDay };
            }
            var subject = new EntryEx { Text = appointment.Subject, Placeholder = "Subject" };
            var location = new EntryEx { Text = appointment.Location, Placeholder = "Location" };
            var allDay = new DXSwitch { IsToggled = appointment.AllDay };
            // Start and End are each split into a date part and a TimeOfDay part, with one picker
            // for each; Save recombines them.
            var startDate = new DatePickerEx { Date = appointment.Start.Date };
            var startTime = new TimePickerEx { Time = appointment.Start.TimeOfDay };
            var endDate = new DatePickerEx { Date = appointment.End.Date };
            var endTime = new TimePickerEx { Time = appointment.End.TimeOfDay };
            // The title depends only on SourceObject; an item built in the interval branch has
            // none set here, so it is titled as new.
            var page = new ContentPage {
                Title = appointment.SourceObject == null ? "New Appointment" : "Edit Appointment",
                Content = new ScrollView {
                    Content = new StackLayout {
                        Padding = 16,
                        Children = {
                            subject, location,
                            new StackLayout { Orientation = StackOrientation.Horizontal, Children = { new Label { Text = "All day", HorizontalOptions = LayoutOptions.FillAndExpand }, allDay } },
                            new Label { Text = "Start" }, startDate, startTime,
                            new Label { Text = "End" }, endDate, endTime
                        }
                    }
                }
            };
            page.ToolbarItems.Add(new ToolbarItem("Save", null, async () => {
                appointment.Subject = subject.Text;
                appointment.Location = location.Text;
                appointment.AllDay = allDay.IsToggled;
                // Date is at midnight, so adding the picked TimeSpan rebuilds the full moment: a
                // day at 00:00 plus 09:30 gives 09:30 on that day. The time pickers are read even
                // when All day is on.
                appointment.Start = startDate.Date + startTime.Time;
                appointment.End = endDate.Date + endTime.Time;
                // The appointment's properties are set before SaveAppointment runs, and the page
                // is popped only after that call returns.
                storage.SaveAppointment(appointment);
                await page.Navigation.PopAsync();
            }));
            return page;
        }
    }
}
