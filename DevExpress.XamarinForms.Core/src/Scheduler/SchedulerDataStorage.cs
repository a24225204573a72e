/*
 * Connects a bound collection of arbitrary objects to the scheduler's appointments by reading and
 * writing properties through reflection. DataSource raises Changed when its AppointmentsSource or
 * AppointmentMappings is replaced, or when the source collection reports a change.
 * SchedulerDataStorage listens, drops its cached list and raises its own Changed, and the next
 * read of Appointments rebuilds every AppointmentItem with AppointmentMappings.Read.
 * SaveAppointment goes the other way, copying an appointment into its source object or into a new
 * item added to the source list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Scheduler {
    /// <summary>
    /// Turns the items of its DataSource into appointments for the views.
    /// </summary>
    public class SchedulerDataStorage : BindableObject {
        DataSource dataSource;
        List<AppointmentItem> appointments;

        public DataSource DataSource {
            get { return dataSource; }
            set {
                // The old source is unhooked before the new one is hooked, and the storage's
                // BindingContext is handed on so bindings on the source resolve. The cache is
                // cleared even when the new value is null.
                if(dataSource != null)
                    dataSource.Changed -= OnSourceChanged;
                dataSource = value;
                if(value != null) {
                    SetInheritedBindingContext(value, BindingContext);
                    value.Changed += OnSourceChanged;
                }
                OnSourceChanged(this, EventArgs.Empty);
            }
        }
        public IReadOnlyList<AppointmentItem> Appointments {
            // Loaded on first read and kept until a change clears it.
            get { return appointments ?? (appointments = Load()); }
        }
        public event EventHandler Changed;

        /// <summary>
        /// Writes the appointment back to its source item, or adds a new source item for a new appointment.
        /// </summary>
        public void SaveAppointment(AppointmentItem appointment) {
            var mappings = DataSource.AppointmentMappings;
            if(appointment.SourceObject != null) {
                // Property changes on an existing item are not watched, so the cache is cleared
                // here directly.
                mappings.Write(appointment.SourceObject, appointment);
                OnSourceChanged(this, EventArgs.Empty);
                return;
            }
            // A new appointment needs AppointmentsSource to be an IList that also implements
            // IList<T>. T is taken from that interface and must have a parameterless constructor,
            // and First throws when no such interface exists. The reload follows the source's
            // CollectionChanged, if it raises one.
            var list = (IList)DataSource.AppointmentsSource;
            var itemType = list.GetType().GetInterfaces().First(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IList<>)).GetGenericArguments()[0];
            var item = Activator.CreateInstance(itemType);
            mappings.Write(item, appointment);
            list.Add(item);
        }
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            if(dataSource != null)
                SetInheritedBindingContext(dataSource, BindingContext);
        }
        void OnSourceChanged(object sender, EventArgs e) {
            appointments = null;
            Changed?.Invoke(this, EventArgs.Empty);
        }
        List<AppointmentItem> Load() {
            var source = DataSource?.AppointmentsSource;
            var mappings = DataSource?.AppointmentMappings;
            if(source == null || mappings == null)
                return new List<AppointmentItem>();
            // Each item's index becomes its Key; a missing source or missing mappings yield an
            // empty list, not null.
            return source.Cast<object>().Select((item, index) => mappings.Read(item, index)).ToList();
        }
    }

    public class DataSource : BindableObject {
        public static readonly BindableProperty AppointmentsSourceProperty = BindingUtils.Instance.CreateBindableProperty((DataSource t) => t.AppointmentsSource, defaultValue: null,
            propertyChanged: (b, o, n) => ((DataSource)b).OnAppointmentsSourceChanged(o as INotifyCollectionChanged, n as INotifyCollectionChanged));
        AppointmentMappings appointmentMappings;

        public IEnumerable AppointmentsSource { get { return (IEnumerable)GetValue(AppointmentsSourceProperty); } set { SetValue(AppointmentsSourceProperty, value); } }
        public AppointmentMappings AppointmentMappings {
            get { return appointmentMappings; }
            set {
                appointmentMappings = value;
                // Replacing the mappings reloads every appointment, since all fields are read
                // through them.
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }
        internal event EventHandler Changed;

        void OnAppointmentsSourceChanged(INotifyCollectionChanged oldSource, INotifyCollectionChanged newSource) {
            if(oldSource != null)
                oldSource.CollectionChanged -= OnCollectionChanged;
            if(newSource != null)
                newSource.CollectionChanged += OnCollectionChanged;
            Changed?.Invoke(this, EventArgs.Empty);
        }
        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Names of the source item's properties that hold each appointment field.
    /// </summary>
    public class AppointmentMappings {
        public string Id { get; set; }
        public string Type { get; set; }
        public string AllDay { get; set; }
        public string Start { get; set; }
        public string End { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public string RecurrenceInfo { get; set; }
        public string StatusId { get; set; }
        public string LabelId { get; set; }

        /// <summary>
        /// Each mapped name is read by reflection and converted to the field's type with the
        /// invariant culture. A null name or missing property leaves the field at its default, so
        /// an unmapped LabelId reads as 0.
        /// </summary>
        internal AppointmentItem Read(object item, int key) {
            return new AppointmentItem(item, key) {
                Id = Get(item, Id),
                Type = Get<int>(item, Type),
                AllDay = Get<bool>(item, AllDay),
                Start = Get<DateTime>(item, Start),
                End = Get<DateTime>(item, End),
                Subject = Get<string>(item, Subject),
                Description = Get<string>(item, Description),
                Location = Get<string>(item, Location),
                RecurrenceInfo = Get<string>(item, RecurrenceInfo),
                StatusId = Get<int>(item, StatusId),
                LabelId = Get<int>(item, LabelId)
            };
        }
        internal void Write(object item, AppointmentItem appointment) {
            var values = new (string, object)[] {
                (Id, appointment.Id), (Type, appointment.Type), (AllDay, appointment.AllDay), (Start, appointment.Start), (End, appointment.End),
                (Subject, appointment.Subject), (Description, appointment.Description), (Location, appointment.Location),
                (RecurrenceInfo, appointment.RecurrenceInfo), (StatusId, appointment.StatusId), (LabelId, appointment.LabelId)
            };
            // A field is skipped when its name is null, the item has no writable property of that
            // name, or the value is null. Other values are converted to the property's type; for
            // example, LabelId 3 written to a string property gives "3".
            foreach(var (name, value) in values) {
                var property = name == null ? null : item.GetType().GetProperty(name);
                if(property != null && property.CanWrite && value != null)
                    property.SetValue(item, Convert.ChangeType(value, property.PropertyType, CultureInfo.InvariantCulture));
            }
        }
        static object Get(object item, string name) {
            return name == null ? null : item.GetType().GetProperty(name)?.GetValue(item);
        }
        static T Get<T>(object item, string name) {
            var value = Get(item, name);
            // A value of another type is converted, such as the string "2" for an int field;
            // Convert.ChangeType throws when the conversion is impossible.
            return value == null ? default(T) : (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// An appointment read from a source item through the mappings.
    /// </summary>
    public class AppointmentItem {
        /// <summary>
        /// An appointment built this way has no SourceObject and Key 0, so SaveAppointment adds it
        /// as a new source item.
        /// </summary>
        public AppointmentItem() {
        }
        internal AppointmentItem(object sourceObject, int key) {
            SourceObject = sourceObject;
            Key = key;
        }
        /// <summary>
        /// Index of the source item within AppointmentsSource at load time.
        /// </summary>
        internal int Key { get; }
        public object SourceObject { get; }
        public object Id { get; set; }
        public int Type { get; set; }
        public bool AllDay { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public string RecurrenceInfo { get; set; }
        public int StatusId { get; set; }
        public int LabelId { get; set; }
    }
}
