/*
 * Builds the view models that the scheduler's day and month views draw. It defines shared
 * draw-option presets for text, cells, headers, the time ruler and appointments, plus cell and
 * header items that carry their interval and culture-formatted text. Appointment items pick their
 * colors by label and status code. The cell containers create AppointmentViewModel objects with
 * some of Row, RowSpan, Column and ColumnSpan filled in, then call PlaceSideBySide for a day's
 * timed appointments or StackInRows for spanning ones. Both methods sort the given list in place
 * and fill in the remaining placement fields.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Scheduler.Internal {
    public class TextDrawOptions {
        /// <summary>
        /// Default, Small and Light are single shared instances that every view model returns as
        /// is, so setting FontSize or Color on one of them changes the text of every item using it.
        /// Small overrides both size and color; Light overrides only the color.
        /// </summary>
        internal static readonly TextDrawOptions Default = new TextDrawOptions();
        internal static readonly TextDrawOptions Small = new TextDrawOptions { FontSize = 11, Color = Color.FromHex("#757575") };
        internal static readonly TextDrawOptions Light = new TextDrawOptions { Color = Color.White };
        public string FontFamily { get; }
        public double FontSize { get; set; } = 14;
        public FontAttributes FontAttributes { get; }
        public Color Color { get; set; } = Color.FromHex("#212121");
    }

    public class CellDrawOptions {
        internal static readonly CellDrawOptions Default = new CellDrawOptions();
        public double BorderThickness { get; } = 1;
        public Color BackgroundColor { get; } = Color.White;
        public Color AlternateBackgroundColor { get; } = Color.FromHex("#F5F5F5");
        public Color LeftBorderColor { get; } = Color.FromHex("#E0E0E0");
        public Color BottomBorderColor { get; } = Color.FromHex("#E0E0E0");
    }

    public class HeaderDrawOptions {
        internal static readonly HeaderDrawOptions Default = new HeaderDrawOptions();
        public Color BackgroundColor { get; } = Color.White;
        public Color AlternateBackgroundColor { get; } = Color.FromHex("#E3F2FD");
        public Color BorderColor { get; } = Color.FromHex("#E0E0E0");
        public double BorderThickness { get; } = 1;
        public Thickness ContentPadding { get; } = new Thickness(4);
        public double TextSpacing { get; } = 2;
    }

    public class TimeRulerCellDrawOptions {
        internal static readonly TimeRulerCellDrawOptions Default = new TimeRulerCellDrawOptions();
        public Color BackgroundColor { get; } = Color.White;
        public Thickness ContentPadding { get; } = new Thickness(4, 2);
        public double DelimiterWidth { get; } = 8;
        public double DelimiterHeight { get; } = 1;
        public Color DelimiterColor { get; } = Color.FromHex("#E0E0E0");
    }

    public class AppointmentDrawOptions {
        // One per label; a label code out of range gets the first.
        internal static readonly AppointmentDrawOptions[] Labels = new[] { "#5C6BC0", "#EF5350", "#42A5F5", "#66BB6A", "#FFA726", "#AB47BC", "#26A69A", "#8D6E63", "#EC407A", "#78909C", "#D4E157" }
            .Select(c => new AppointmentDrawOptions { BackgroundColor = Color.FromHex(c) }).ToArray();
        public Color BackgroundColor { get; set; }
        public Color BorderColor { get; } = Color.White;
        public double BorderThickness { get; } = 1;
        public Thickness ContentPadding { get; } = new Thickness(4, 2);
        public double StatusWidth { get; } = 4;
    }

    public class AppointmentStatus {
        // Free, tentative, busy, out of office, working elsewhere; a status code out of range gets the first.
        internal static readonly AppointmentStatus[] Statuses = new[] { "#FFFFFF", "#90CAF9", "#1E88E5", "#8E24AA", "#43A047" }
            .Select(c => new AppointmentStatus { Color = Color.FromHex(c) }).ToArray();
        public Color Color { get; set; }
    }

    public class DayViewCellViewModel : ItemViewModel, IIntervalContainer {
        /// <summary>
        /// Interval is one time slot of a day, as built by DayCellContainerViewModel.Invalidate.
        /// </summary>
        public DayViewCellViewModel(DateTimeRange interval) {
            Interval = interval;
        }
        public DateTimeRange Interval { get; }
        public CellDrawOptions DrawOptions { get { return CellDrawOptions.Default; } }
    }

    public class AllDayAreaCellViewModel : ItemViewModel, IIntervalContainer {
        /// <summary>
        /// Interval is the whole day; an all-day container holds exactly one such cell.
        /// </summary>
        public AllDayAreaCellViewModel(DateTimeRange interval) {
            Interval = interval;
        }
        public DateTimeRange Interval { get; }
        public CellDrawOptions DrawOptions { get { return CellDrawOptions.Default; } }
    }

    public class MonthViewCellViewModel : ItemViewModel, IIntervalContainer {
        /// <summary>
        /// Interval runs from day to exactly one day later.
        /// </summary>
        public MonthViewCellViewModel(DateTime day, double dayNumberHeight) {
            Interval = new DateTimeRange(day, day.AddDays(1));
            DayNumberHeight = dayNumberHeight;
            // The first of a month also shows the abbreviated month name, so the grid marks where
            // each month begins. In an English culture, the 1st of March gives "Mar 1" while the
            // 15th gives "15".
            DateString = day.Day == 1 ? day.ToString("MMM d", CultureInfo.CurrentCulture) : day.Day.ToString(CultureInfo.CurrentCulture);
        }
        public DateTimeRange Interval { get; }
        public CellDrawOptions DrawOptions { get { return CellDrawOptions.Default; } }
        public double DayNumberHeight { get; }
        public string DateString { get; }
        public TextDrawOptions TextDrawOptions { get { return TextDrawOptions.Small; } }
    }

    public class MonthViewHeaderItemViewModel : ItemViewModel {
        public MonthViewHeaderItemViewModel(DateTime day) {
            // "ddd" is the culture's abbreviated day name, such as "Mon".
            WeekDayText = day.ToString("ddd", CultureInfo.CurrentCulture);
        }
        public HeaderDrawOptions DrawOptions { get { return HeaderDrawOptions.Default; } }
        public string WeekDayText { get; }
        public TextDrawOptions WeekDayTextDrawOptions { get { return TextDrawOptions.Small; } }
    }

    public class DayViewHeaderItemViewModel : MonthViewHeaderItemViewModel {
        public DayViewHeaderItemViewModel(DateTime day) : base(day) {
            // The whole DateTime is compared, so IsToday holds only when day has no time of day
            // and falls on today's date.
            IsToday = day == DateTime.Today;
            DayNumberText = day.Day.ToString(CultureInfo.CurrentCulture);
        }
        public bool IsToday { get; }
        public string DayNumberText { get; }
        public TextDrawOptions DayNumberTextDrawOptions { get { return TextDrawOptions.Default; } }
    }

    public class TimeRulerViewModel {
        public TimeRulerViewModel(DateTime day) {
            Header = new TimeRulerHeaderViewModel(day);
            // One cell per hour of the ruler's day, labeled with the culture's short time pattern
            // "t". The ruler stays hourly whatever the slot length.
            Items = Enumerable.Range(0, 24).Select(h => new TimeRulerCellViewModel(day.AddHours(h))).ToList();
        }
        public TimeRulerHeaderViewModel Header { get; }
        public IEnumerable<TimeRulerCellViewModel> Items { get; }
    }

    public class TimeRulerHeaderViewModel : ItemViewModel {
        public TimeRulerHeaderViewModel(DateTime day) {
            // Shows the abbreviated month and, in smaller text, the year of the given day.
            Text = day.ToString("MMM", CultureInfo.CurrentCulture);
            AdditionalText = day.Year.ToString(CultureInfo.CurrentCulture);
        }
        public HeaderDrawOptions DrawOptions { get { return HeaderDrawOptions.Default; } }
        public string Text { get; }
        public TextDrawOptions TextDrawOptions { get { return TextDrawOptions.Default; } }
        public string AdditionalText { get; }
        public TextDrawOptions AdditionalTextDrawOptions { get { return TextDrawOptions.Small; } }
    }

    public class TimeRulerCellViewModel : ItemViewModel {
        public TimeRulerCellViewModel(DateTime time) {
            TimeText = time.ToString("t", CultureInfo.CurrentCulture);
        }
        public TimeRulerCellDrawOptions DrawOptions { get { return TimeRulerCellDrawOptions.Default; } }
        public string TimeText { get; }
        public TextDrawOptions TextDrawOptions { get { return TextDrawOptions.Small; } }
    }

    public class AppointmentViewModel : ItemViewModel {
        public AppointmentViewModel(AppointmentItem appointment) {
            Appointment = appointment;
            // Id takes the item's Key, which Load sets to its index in the source, not the mapped
            // Id. The layout sorts use it as the last tie-breaker, so equal placements keep a
            // fixed order.
            Id = appointment.Key;
        }
        public long Id { get; }
        public AppointmentItem Appointment { get; }
        /// <summary>
        /// Grid placement: rows are time slots or stacking rows, and columns are days or
        /// side-by-side lanes. ColumnsCount is the number of lanes shared by a group of overlapping
        /// appointments.
        /// </summary>
        public int Row { get; set; }
        public int Column { get; set; }
        public int RowSpan { get; set; }
        public int ColumnSpan { get; set; }
        public int ColumnsCount { get; set; }
        public AppointmentDrawOptions DrawOptions {
            get { return Get(AppointmentDrawOptions.Labels, Appointment.LabelId); }
        }
        public AppointmentStatus Status {
            get { return Get(AppointmentStatus.Statuses, Appointment.StatusId); }
        }
        public Color IconTintColor { get { return Color.White; } }
        public bool ShowRecurrenceImage { get { return !string.IsNullOrEmpty(Appointment.RecurrenceInfo); } }
        public bool ShowChangedRecurrenceImage { get; }
        public bool ShowReminderImage { get; }
        /// <summary>
        /// Text shown instead of the subject; null shows the subject.
        /// </summary>
        public string Text { get; }
        public TextDrawOptions TextDrawOptions { get { return TextDrawOptions.Light; } }

        /// <summary>
        /// A negative or too-large code returns items[0]. For example, LabelId 11 or -1 against the
        /// 11 label colors gives Labels[0]. Both shown arrays are non-empty.
        /// </summary>
        static T Get<T>(T[] items, int index) {
            return index >= 0 && index < items.Length ? items[index] : items[0];
        }
        // Overlapping appointments of a day share its width: Column is the lane, ColumnsCount the lanes of their group.
        internal static void PlaceSideBySide(List<AppointmentViewModel> appointments) {
            // Orders by start row, then longer span first, then Id, so groups are met from start
            // to end and a free lane goes first to the longest occupant. The caller's list is
            // reordered in place.
            appointments.Sort((a, b) => a.Row != b.Row ? a.Row.CompareTo(b.Row) : a.RowSpan != b.RowSpan ? b.RowSpan.CompareTo(a.RowSpan) : a.Id.CompareTo(b.Id));
            // laneEnds[i] is the row where lane i becomes free. group is the current chain of
            // overlapping appointments, and groupEnd is the last row any of them covers.
            var laneEnds = new List<int>();
            var group = new List<AppointmentViewModel>();
            int groupEnd = 0;
            foreach(var appointment in appointments) {
                // An appointment starting at or after groupEnd overlaps nothing in the group. The
                // group is closed with its lane count and the lanes restart; on the first pass the
                // group is still empty.
                if(appointment.Row >= groupEnd) {
                    group.ForEach(a => a.ColumnsCount = laneEnds.Count);
                    group.Clear();
                    laneEnds.Clear();
                }
                // Take the first lane that is already free. Example: A covers rows 0-3, B rows
                // 1-2, C rows 3-4 and D row 6. A takes lane 0 (ends 4) and B takes lane 1 (ends
                // 3). C reuses lane 1 because 3 <= 3, which now ends at 5. D opens a new group
                // since 6 >= 5; A, B and C get ColumnsCount 2, and D gets 1.
                int lane = laneEnds.FindIndex(end => end <= appointment.Row);
                if(lane < 0) {
                    lane = laneEnds.Count;
                    laneEnds.Add(0);
                }
                laneEnds[lane] = appointment.Row + appointment.RowSpan;
                appointment.Column = lane;
                group.Add(appointment);
                groupEnd = Math.Max(groupEnd, laneEnds[lane]);
            }
            // Closes the last group; an empty list leaves nothing to set.
            group.ForEach(a => a.ColumnsCount = laneEnds.Count);
        }
        // Appointments spanning columns (days) are stacked: Row is the first row free over all their columns.
        internal static void StackInRows(List<AppointmentViewModel> appointments) {
            // Orders by first column, then wider span first, then Id, so long spans claim the
            // lowest rows; the list is reordered in place.
            appointments.Sort((a, b) => a.Column != b.Column ? a.Column.CompareTo(b.Column) : a.ColumnSpan != b.ColumnSpan ? b.ColumnSpan.CompareTo(a.ColumnSpan) : a.Id.CompareTo(b.Id));
            // rowEnds[r] is the column just after the last appointment placed in row r.
            var rowEnds = new List<int>();
            foreach(var appointment in appointments) {
                // Take the first row that is free at this start column. Example: A covers columns
                // 0-2, B column 1 and C columns 3-4. A gets row 0 (ends 3) and B gets row 1. C
                // reuses row 0 because 3 <= 3.
                int row = rowEnds.FindIndex(end => end <= appointment.Column);
                if(row < 0) {
                    row = rowEnds.Count;
                    rowEnds.Add(0);
                }
                rowEnds[row] = appointment.Column + appointment.ColumnSpan;
                appointment.Row = row;
            }
        }
    }
}
