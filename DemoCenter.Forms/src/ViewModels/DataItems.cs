/*
 * Defines plain data holders for calendars and appointments: a base class carries an integer Id,
 * and two subclasses add their own fields. Every property keeps a private backing field and sends
 * each write through the inherited SetProperty, passing the field by reference so that base method
 * can update it.
 */
using System;

namespace DemoCenter.Forms.ViewModels {
    public class DataItem : NotificationObject {
        int id;
        /// <summary>
        /// Virtual, so a subclass can replace how Id is read or written; a new instance starts with
        /// Id 0.
        /// </summary>
        public virtual int Id {
            get { return id; }
            set { SetProperty<int>(ref id, value); }
        }
    }

    public class TeamCalendar : DataItem {
        string name;
        public string Name {
            get { return name; }
            set { SetProperty<string>(ref name, value); }
        }
    }

    /// <summary>
    /// Until a property is set, strings are null, DateTime values are DateTime.MinValue and
    /// integers are 0.
    /// </summary>
    public class TeamAppointment : DataItem {
        int appointmentType;
        /// <summary>
        /// AppointmentType, Status and Label are stored as raw integers, and this class puts no
        /// range on them.
        /// </summary>
        public int AppointmentType {
            get { return appointmentType; }
            set { SetProperty<int>(ref appointmentType, value); }
        }
        bool allDay;
        public bool AllDay {
            get { return allDay; }
            set { SetProperty<bool>(ref allDay, value); }
        }
        DateTime start;
        public DateTime Start {
            get { return start; }
            set { SetProperty<DateTime>(ref start, value); }
        }
        /// <summary>
        /// End is stored apart from Start, so any ordering between the two is left to callers.
        /// </summary>
        DateTime end;
        public DateTime End {
            get { return end; }
            set { SetProperty<DateTime>(ref end, value); }
        }
        string subject;
        public string Subject {
            get { return subject; }
            set { SetProperty<string>(ref subject, value); }
        }
        string description;
        public string Description {
            get { return description; }
            set { SetProperty<string>(ref description, value); }
        }
        int status;
        public int Status {
            get { return status; }
            set { SetProperty<int>(ref status, value); }
        }
        int label;
        public int Label {
            get { return label; }
            set { SetProperty<int>(ref label, value); }
        }
        string location;
        public string Location {
            get { return location; }
            set { SetProperty<string>(ref location, value); }
        }
        int calendarId;
        public int CalendarId {
            get { return calendarId; }
            set { SetProperty<int>(ref calendarId, value); }
        }
        /// <summary>
        /// RecurrenceInfo and TimeZoneId are kept as opaque strings that this class neither parses
        /// nor validates.
        /// </summary>
        string recurrenceInfo;
        public string RecurrenceInfo {
            get { return recurrenceInfo; }
            set { SetProperty<string>(ref recurrenceInfo, value); }
        }
        string timeZoneId;
        public string TimeZoneId {
            get { return timeZoneId; }
            set { SetProperty<string>(ref timeZoneId, value); }
        }
    }
}
