/*
 * Holds the visual data behind the day and month views. It provides a date range with the overlap
 * test every layout uses, containers per day or per week that build their cells and place the
 * appointments falling into them, and event-argument types. DayViewVisualData and
 * MonthViewVisualData create one container per logical index they receive. Each container's
 * constructor computes its Interval and then calls Invalidate, which reads the owner's
 * appointments and slot settings, so the owner's view must already be set. Day containers place
 * timed appointments side by side, while all-day and month containers stack spanning appointments
 * in rows.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DevExpress.XamarinForms.Scheduler.Internal {
    public struct DateTimeRange {
        public DateTimeRange(DateTime start, DateTime end) {
            Start = start;
            End = end;
        }
        public DateTime Start { get; }
        public DateTime End { get; }

        /// <summary>
        /// Tests overlap with the half-open range [Start, End), treating an End before Start as
        /// Start. A zero-length appointment belongs to the range it starts in: one at exactly
        /// midnight passes "Start &gt;= Start" on the new day but fails "Start &lt; End" on the
        /// previous one.
        /// </summary>
        internal bool Intersects(AppointmentItem appointment) {
            var end = appointment.End > appointment.Start ? appointment.End : appointment.Start;
            return appointment.Start < End && (end > Start || appointment.Start >= Start);
        }
    }

    public interface IIntervalContainer {
        DateTimeRange Interval { get; }
    }

    public interface ICellContainerViewModel : IIntervalContainer {
        int LogicalIndex { get; }
        IReadOnlyList<IIntervalContainer> Cells { get; }
        IList<AppointmentViewModel> Appointments { get; }
    }

    public class UpdateDescriptor {
        public UpdateDescriptor(IEnumerable<int> newContainers) {
            NewContainers = new HashSet<int>(newContainers);
        }
        /// <summary>
        /// Logical indices of the containers that this change created.
        /// </summary>
        public ICollection<int> NewContainers { get; }
    }

    public class UpdateDescriptorEventArgs : EventArgs {
        public UpdateDescriptorEventArgs(UpdateDescriptor updateDescriptor) {
            UpdateDescriptor = updateDescriptor;
        }
        public UpdateDescriptor UpdateDescriptor { get; }
    }

    public class TimeToPositionEventArgs : EventArgs {
        public TimeToPositionEventArgs(double rowIndex) {
            RowIndex = rowIndex;
        }
        /// <summary>
        /// Fractional index of the time slot row.
        /// </summary>
        public double RowIndex { get; }
    }

    public abstract class ViewVisualData {
    }

    public class DayViewVisualData : ViewVisualData {
        readonly DayViewBase view;

        public DayViewVisualData(DayViewBase view, IList<int> indices) {
            this.view = view;
            // CellContainers must exist before the all-day containers are built, because their
            // Invalidate calls LayoutAllDayAppointments, which reads CellContainers.
            CellContainers = indices.Select(i => new DayCellContainerViewModel(this, i)).ToList();
            AllDayCellContainers = indices.Select(i => new AllDayCellContainerViewModel(this, i)).ToList();
            DateHeaders = CellContainers.Select(c => new DayViewHeaderItemViewModel(c.Interval.Start)).ToList();
            // The ruler takes its day from the first container at or after view.FirstIndex; First
            // throws if no index qualifies.
            TimeRuler = new TimeRulerViewModel(CellContainers.First(c => c.LogicalIndex >= view.FirstIndex).Interval.Start);
        }
        public IList<DayCellContainerViewModel> CellContainers { get; }
        public IList<AllDayCellContainerViewModel> AllDayCellContainers { get; }
        public IList<DayViewHeaderItemViewModel> DateHeaders { get; }
        public TimeRulerViewModel TimeRuler { get; }
        public int CellsCount {
            // Integer division by the slot length: 30-minute slots give 48 cells, 60-minute slots
            // give 24.
            get { return 24 * 60 / DayViewBase.SlotMinutes; }
        }
        internal IReadOnlyList<AppointmentItem> Appointments {
            get { return view.Appointments; }
        }

        public void UpdateTopRowTime(double rowIndex) {
            view.UpdateTopRowTime(rowIndex);
        }
        internal static bool IsInAllDayArea(AppointmentItem appointment) {
            // Besides the AllDay flag, anything a day or longer goes to the all-day area. So 09:00
            // to 09:00 the next day goes there, while 09:00 to 08:59 the next day stays in the day
            // grid.
            return appointment.AllDay || appointment.End - appointment.Start >= TimeSpan.FromDays(1);
        }
        // The all-day appointments of the whole range: Column/ColumnSpan over the day containers.
        internal List<AppointmentViewModel> LayoutAllDayAppointments() {
            var days = CellContainers.Select(c => c.Interval).ToList();
            var result = new List<AppointmentViewModel>();
            foreach(var appointment in Appointments.Where(IsInAllDayArea)) {
                // Column and span come from the first and last days the appointment touches, and
                // an appointment touching none of them is dropped. With days Mon-Fri, an
                // appointment from Wed to Sat gives Column 2 and ColumnSpan 3.
                var columns = Enumerable.Range(0, days.Count).Where(i => days[i].Intersects(appointment)).ToList();
                if(columns.Count > 0)
                    result.Add(new AppointmentViewModel(appointment) { Column = columns[0], ColumnSpan = columns[columns.Count - 1] - columns[0] + 1, RowSpan = 1, ColumnsCount = 1 });
            }
            // Stacking runs over the whole range, so every day's container sees the same Row for
            // an appointment. Each call builds new view models.
            AppointmentViewModel.StackInRows(result);
            return result;
        }
    }

    public class MonthViewVisualData : ViewVisualData {
        public MonthViewVisualData(MonthView view, IList<int> indices) {
            View = view;
            Weeks = indices.Select(i => new MonthCellContainerViewModel(this, i)).ToList();
            // Headers name seven days starting from the week of the first index, so indices must
            // not be empty.
            var weekStart = MonthView.GetWeekStartByIndex(indices[0]);
            DateHeaders = Enumerable.Range(0, 7).Select(i => new MonthViewHeaderItemViewModel(weekStart.AddDays(i))).ToList();
        }
        internal MonthView View { get; }
        public IList<MonthCellContainerViewModel> Weeks { get; }
        public IList<MonthViewHeaderItemViewModel> DateHeaders { get; }
        /// <summary>
        /// Height for appointments in a week row, as the native view reports it; it limits the appointment rows.
        /// </summary>
        public double AppointmentsViewPort { get; set; }
    }

    public class DayCellContainerViewModel : ICellContainerViewModel {
        readonly DayViewVisualData owner;
        List<DayViewCellViewModel> cells;

        public DayCellContainerViewModel(DayViewVisualData owner, int logicalIndex) {
            this.owner = owner;
            LogicalIndex = logicalIndex;
            var day = ViewBase.GetDay(logicalIndex);
            Interval = new DateTimeRange(day, day.AddDays(1));
            Invalidate();
        }
        public int LogicalIndex { get; }
        public DateTimeRange Interval { get; }
        public IList<DayViewCellViewModel> Cells { get { return cells; } }
        public IList<AppointmentViewModel> Appointments { get; private set; }
        IReadOnlyList<IIntervalContainer> ICellContainerViewModel.Cells { get { return cells; } }

        public void Invalidate() {
            var slot = TimeSpan.FromMinutes(DayViewBase.SlotMinutes);
            int count = owner.CellsCount;
            // Cells are consecutive slots from the day's start; with 30-minute slots, cell 18 is
            // 09:00-09:30.
            cells = Enumerable.Range(0, count).Select(i => new DayViewCellViewModel(new DateTimeRange(Interval.Start + slot * i, Interval.Start + slot * (i + 1)))).ToList();
            var appointments = new List<AppointmentViewModel>();
            foreach(var appointment in owner.Appointments.Where(a => !DayViewVisualData.IsInAllDayArea(a) && Interval.Intersects(a))) {
                // The start rounds down and the end rounds up, then both are clamped to the day.
                // With 30-minute slots, 09:10-10:05 gives row 18 and end 21, a span of 3. One from
                // 22:00 the day before to 01:00 gives row 0 and end 2. A zero-length one at 09:00
                // still gets a span of 1.
                int row = Math.Max(0, (int)Math.Floor((appointment.Start - Interval.Start).TotalMinutes / slot.TotalMinutes));
                int endRow = (int)Math.Ceiling((appointment.End - Interval.Start).TotalMinutes / slot.TotalMinutes);
                row = Math.Min(row, count - 1);
                endRow = Math.Min(Math.Max(endRow, row + 1), count);
                appointments.Add(new AppointmentViewModel(appointment) { Row = row, RowSpan = endRow - row, ColumnSpan = 1 });
            }
            AppointmentViewModel.PlaceSideBySide(appointments);
            Appointments = appointments;
        }
    }

    public class AllDayCellContainerViewModel : ICellContainerViewModel {
        readonly DayViewVisualData owner;
        List<AllDayAreaCellViewModel> cells;

        public AllDayCellContainerViewModel(DayViewVisualData owner, int logicalIndex) {
            this.owner = owner;
            LogicalIndex = logicalIndex;
            var day = ViewBase.GetDay(logicalIndex);
            Interval = new DateTimeRange(day, day.AddDays(1));
            cells = new List<AllDayAreaCellViewModel> { new AllDayAreaCellViewModel(Interval) };
            Invalidate();
        }
        public int LogicalIndex { get; }
        public DateTimeRange Interval { get; }
        public IList<AllDayAreaCellViewModel> Cells { get { return cells; } }
        /// <summary>
        /// The all-day appointments that intersect this day, each once.
        /// </summary>
        public IList<AppointmentViewModel> Appointments { get; private set; }
        IReadOnlyList<IIntervalContainer> ICellContainerViewModel.Cells { get { return cells; } }

        public void Invalidate() {
            // Lays out the whole range again and keeps the appointments touching this day. A
            // multi-day appointment thus shows up in each of its days' lists as a separate view
            // model with the same Row.
            Appointments = owner.LayoutAllDayAppointments().Where(a => Interval.Intersects(a.Appointment)).ToList();
        }
    }

    public class MonthCellContainerViewModel : ICellContainerViewModel {
        readonly MonthViewVisualData owner;
        List<MonthViewCellViewModel> cells;

        public MonthCellContainerViewModel(MonthViewVisualData owner, int logicalIndex) {
            this.owner = owner;
            LogicalIndex = logicalIndex;
            var weekStart = MonthView.GetWeekStartByIndex(logicalIndex);
            Interval = new DateTimeRange(weekStart, weekStart.AddDays(7));
            Invalidate();
        }
        public int LogicalIndex { get; }
        public DateTimeRange Interval { get; }
        public IList<MonthViewCellViewModel> Cells { get { return cells; } }
        public IList<AppointmentViewModel> Appointments { get; private set; }
        IReadOnlyList<IIntervalContainer> ICellContainerViewModel.Cells { get { return cells; } }

        public void Invalidate() {
            var view = owner.View;
            // Seven day cells from the week start, each sized by the view's current cell style.
            cells = Enumerable.Range(0, 7).Select(i => new MonthViewCellViewModel(Interval.Start.AddDays(i), view.GetActualCellStyle().DayNumberHeight)).ToList();
            var appointments = new List<AppointmentViewModel>();
            foreach(var appointment in view.Appointments.Where(Interval.Intersects)) {
                // The seven days cover the whole week, so an appointment intersecting the week
                // touches at least one of them and columns is never empty.
                var columns = Enumerable.Range(0, 7).Where(i => cells[i].Interval.Intersects(appointment)).ToList();
                appointments.Add(new AppointmentViewModel(appointment) { Column = columns[0], ColumnSpan = columns[columns.Count - 1] - columns[0] + 1, RowSpan = 1, ColumnsCount = 1 });
            }
            // Counts the rows that fit the reported viewport: a viewport of 100 over an
            // appointment height of 22 gives 4, rows 0-3. Without a positive viewport, no rows are
            // cut.
            int rowCount = owner.AppointmentsViewPort > 0 ? (int)(owner.AppointmentsViewPort / view.AppointmentHeight) : int.MaxValue;
            AppointmentViewModel.StackInRows(appointments);
            // Stacking runs before the cut, so appointments pushed past the last visible row are
            // dropped while the kept ones keep their rows.
            Appointments = appointments.Where(a => a.Row < rowCount).ToList();
        }
    }
}
