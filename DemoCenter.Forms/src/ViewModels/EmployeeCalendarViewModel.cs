/*
 * Converts the fixed Schedule table into TeamAppointment objects dated relative to Start, which
 * the constructor sets to today before converting. Each row's calendar column refers to the Id of
 * one of the two TeamCalendar entries. The appointments are built once, so a later change to Start
 * raises a notification but does not move them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DemoCenter.Forms.ViewModels {
    /// <summary>
    /// A week of team appointments from today, made in code, for the scheduler demos.
    /// </summary>
    public class EmployeeCalendarViewModel : NotificationObject {
        // Day from Start, start hour, length in hours (0: all day), subject, calendar, status, label.
        static readonly (int, double, double, string, int, int, int)[] Schedule = {
            (0, 0, 0, "Trade Show Preparation", 0, 0, 8),
            (0, 9, 1, "Weekly Planning", 0, 2, 2),
            (0, 9.5, 1.5, "Call with a Customer", 1, 1, 10),
            (0, 14, 2, "Product Demo", 1, 2, 2),
            (1, 10, 1, "Code Review", 0, 2, 3),
            (1, 12, 1, "Lunch with the Team", 1, 0, 4),
            (2, 11, 2, "Job Interview", 0, 3, 5),
            (2, 15, 1, "Support Call", 1, 2, 1),
            (3, 0, 0, "Conference", 0, 3, 7),
            (3, 13, 1.5, "Training", 1, 4, 6),
            (4, 9, 3, "Release Review", 0, 2, 1),
            (5, 16, 1, "Budget Review", 1, 1, 9),
            (6, 8.5, 0.5, "Morning Run", 0, 0, 4),
        };
        DateTime start;

        public EmployeeCalendarViewModel() {
            // Must come before the loop, which offsets every appointment from Start.
            // DateTime.Today is local midnight.
            Start = DateTime.Today;
            Calendars = new List<TeamCalendar> { new TeamCalendar { Id = 0, Name = "Sales" }, new TeamCalendar { Id = 1, Name = "Support" } };
            Appointments = new ObservableCollection<TeamAppointment>();
            foreach(var (day, hour, hours, subject, calendar, status, label) in Schedule) {
                // The row (0, 9.5, 1.5) starts today at 09:30 and ends at 11:00.
                var appointmentStart = Start.AddDays(day).AddHours(hour);
                // Ids run from 1 to 13 in table order, because Count grows with each Add.
                Appointments.Add(new TeamAppointment {
                    Id = Appointments.Count + 1,
                    AllDay = hours == 0,
                    Start = appointmentStart,
                    End = hours == 0 ? appointmentStart.AddDays(1) : appointmentStart.AddHours(hours),
                    Subject = subject,
                    CalendarId = calendar,
                    Status = status,
                    Label = label
                });
            }
        }
        public DateTime Start {
            get { return start; }
            set { SetProperty(ref start, value); }
        }
        public IList<TeamCalendar> Calendars { get; }
        public ObservableCollection<TeamAppointment> Appointments { get; }
    }
}
