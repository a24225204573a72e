/*
 * Keeps the model behind the scheduler's day, week, work-week and month views. ViewBase turns
 * Start into a run of integer container indices: days counted from a Monday epoch, or weeks in
 * MonthView. It builds visual data for them and raises ApplyChanges with the indices absent from
 * the previous build. Changes to Start, DataStorage, the storage's data or DayCount go through
 * Invalidate, which waits for OnInitialized, rebuilds at once without a RequestNativeIdle handler,
 * and otherwise defers one rebuild to RaiseIdle. Navigation counts only indices a subclass
 * accepts, so WorkWeekView steps over weekends.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Scheduler.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Scheduler {
    public static class Initializer {
        /// <summary>
        /// Empty body; a call still forces this assembly to load.
        /// </summary>
        public static void Init() {
        }
    }

    public abstract class ItemViewModel {
    }

    /// <summary>
    /// Getter-only defaults; DayViewBase hands out one shared static instance, so every day view
    /// gets these same values.
    /// </summary>
    public class TimeIndicatorStyle {
        public Color BackgroundColor { get; } = Color.FromHex("#E53935");
        public double LineHeight { get; } = 2;
        public Size MarkerSize { get; } = new Size(8, 8);
    }

    /// <summary>
    /// MonthView hands out one shared static instance of this style.
    /// </summary>
    public class MonthCellStyle {
        public double DayNumberHeight { get; } = 20;
    }

    /// <summary>
    /// Base of the scheduler views. Containers (days, or weeks in MonthView) are numbered by a
    /// logical index that stays the same for a given day or week across navigation.
    /// </summary>
    public abstract class ViewBase : View {
        /// <summary>
        /// Day index 0 falls on this date, which is a Monday, and earlier dates get negative
        /// indices; MonthView also derives week indices from it.
        /// </summary>
        internal static readonly DateTime Epoch = new DateTime(2000, 1, 3);

        /// <summary>
        /// Clearing firstIndex makes FirstIndex recompute from the new Start through GetFirstIndex,
        /// which drops any position reached by NavigateForward or NavigateBackward.
        /// </summary>
        public static readonly BindableProperty StartProperty = BindingUtils.Instance.CreateBindableProperty((ViewBase t) => t.Start, defaultValue: DateTime.Today,
            propertyChanged: (b, o, n) => { ((ViewBase)b).firstIndex = null; ((ViewBase)b).Invalidate(); });

        SchedulerDataStorage dataStorage;
        ViewVisualData visualData;
        /// <summary>
        /// Indices of the last Build; Rebuild compares the next build against them to find the
        /// containers that newly appeared.
        /// </summary>
        List<int> containerIndices = new List<int>();
        /// <summary>
        /// Null means "derive from Start on next read"; navigation stores a value here directly and
        /// leaves Start unchanged.
        /// </summary>
        int? firstIndex;
        /// <summary>
        /// initialized is set only by OnInitialized; pendingChanges stays true from an idle request
        /// until RaiseIdle consumes it.
        /// </summary>
        bool initialized, pendingChanges;

        public DateTime Start { get { return (DateTime)GetValue(StartProperty); } set { SetValue(StartProperty, value); } }
        public DataTemplate CellTemplate { get; }
        public DataTemplate AppointmentTemplate { get; }
        public DataTemplate HeaderItemTemplate { get; }
        public bool UseWideExtraRanges { get; set; }

        public SchedulerDataStorage DataStorage {
            get { return dataStorage; }
            set {
                // Unsubscribing the old storage first stops a replaced storage from still
                // invalidating this view.
                if(dataStorage != null)
                    dataStorage.Changed -= OnDataChanged;
                dataStorage = value;
                if(value != null) {
                    // The storage takes this view's binding context now, and
                    // OnBindingContextChanged keeps it in step afterwards.
                    SetInheritedBindingContext(value, BindingContext);
                    value.Changed += OnDataChanged;
                }
                Invalidate();
            }
        }
        public ViewVisualData VisualData {
            get {
                // Before OnInitialized, Invalidate only nulls visualData, so this read builds it
                // on demand; that build raises no ApplyChanges.
                if(visualData == null)
                    Build();
                return visualData;
            }
        }

        public event EventHandler<UpdateDescriptorEventArgs> ApplyChanges;
        public event EventHandler RequestNativeIdle;
        public event EventHandler<SchedulerGestureEventArgs> Tap;
        public event EventHandler<SchedulerGestureEventArgs> DoubleTap;
        public event EventHandler<SchedulerGestureEventArgs> LongPress;

        internal IReadOnlyList<AppointmentItem> Appointments {
            // Without a storage an empty array is returned, so callers never receive null.
            get { return DataStorage?.Appointments ?? (IReadOnlyList<AppointmentItem>)new AppointmentItem[0]; }
        }
        internal int FirstIndex {
            // Computed from Start once and cached in firstIndex until Start changes or navigation
            // overwrites it.
            get { return (int)(firstIndex ?? (firstIndex = GetFirstIndex(Start))); }
        }
        protected abstract int VisibleCount { get; }
        internal abstract int GetFirstIndex(DateTime start);
        /// <summary>
        /// Every index is a container by default; a subclass that returns false makes Step and
        /// Build skip that index.
        /// </summary>
        internal virtual bool IsContainerIndex(int index) {
            return true;
        }
        internal abstract ViewVisualData CreateVisualData(IList<int> indices);

        /// <summary>
        /// Until this runs Invalidate never rebuilds, so this is the first Rebuild that reaches
        /// ApplyChanges listeners.
        /// </summary>
        public virtual void OnInitialized() {
            initialized = true;
            Rebuild();
        }
        public void NavigateForward(int count) {
            // Moves by count container indices, not raw days: in WorkWeekView, FirstIndex 0 (a
            // Monday) moved forward by 5 passes Saturday 5 and Sunday 6 and lands on 7, the next
            // Monday.
            firstIndex = Step(FirstIndex, count);
            Rebuild();
        }
        public void NavigateBackward(int count) {
            firstIndex = Step(FirstIndex, -count);
            Rebuild();
        }
        public void RaiseIdle() {
            // However many invalidations arrived while waiting, only one rebuild happens here;
            // without a pending request the call does nothing.
            if(pendingChanges) {
                pendingChanges = false;
                Rebuild();
            }
        }
        public void RaiseTapEvent(SchedulerGestureEventArgs args) {
            Tap?.Invoke(this, args);
        }
        public void RaiseDoubleTapEvent(SchedulerGestureEventArgs args) {
            DoubleTap?.Invoke(this, args);
        }
        public void RaiseLongPressEvent(SchedulerGestureEventArgs args) {
            LongPress?.Invoke(this, args);
        }

        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            if(dataStorage != null)
                SetInheritedBindingContext(dataStorage, BindingContext);
        }
        void OnDataChanged(object sender, EventArgs e) {
            Invalidate();
        }
        // Data and property changes are applied at once, or, once a native view listens, when it is idle.
        internal void Invalidate() {
            if(!initialized) {
                // Dropping the cached data is enough here, because the VisualData getter rebuilds
                // lazily.
                visualData = null;
                return;
            }
            // With no native listener there is nobody to signal idleness, so the rebuild cannot be
            // deferred.
            if(RequestNativeIdle == null) {
                Rebuild();
                return;
            }
            // An idle request is already outstanding; a second one would only cause an extra
            // rebuild.
            if(pendingChanges)
                return;
            pendingChanges = true;
            RequestNativeIdle(this, EventArgs.Empty);
        }
        void Rebuild() {
            // The old indices must be snapshotted before Build replaces containerIndices.
            var oldIndices = new HashSet<int>(containerIndices);
            Build();
            // Only indices missing from the previous build are reported: with 7 visible days at
            // 10..16, navigating forward by 1 builds 11..17 and reports just 17.
            var descriptor = new UpdateDescriptor(containerIndices.Where(i => !oldIndices.Contains(i)));
            ApplyChanges?.Invoke(this, new UpdateDescriptorEventArgs(descriptor));
        }
        void Build() {
            // Wide ranges add VisibleCount extra containers on each side; WeekView then builds 21
            // containers, the visible week in the middle.
            int extra = UseWideExtraRanges ? VisibleCount : 0;
            var indices = new List<int>();
            // The loop counts accepted indices only; for WorkWeekView with FirstIndex 7 and extra
            // 5, Step goes back to 0 and the loop collects 0-4, 7-11 and 14-18, fifteen in all. A
            // FirstIndex that is not a container, like a Sunday week start, is skipped here too.
            for(int i = Step(FirstIndex, -extra); indices.Count < VisibleCount + 2 * extra; i++) {
                if(IsContainerIndex(i))
                    indices.Add(i);
            }
            containerIndices = indices;
            visualData = CreateVisualData(indices);
        }
        /// <summary>
        /// Walks one index at a time and decrements count only on container indices, so the result
        /// is itself a container index; count 0 returns index unchanged. In WorkWeekView Step(4, 1)
        /// passes 5 and 6 (weekend) and returns 7.
        /// </summary>
        int Step(int index, int count) {
            int direction = Math.Sign(count);
            while(count != 0) {
                index += direction;
                if(IsContainerIndex(index))
                    count -= direction;
            }
            return index;
        }

        internal static DateTime GetDay(int dayIndex) {
            return Epoch.AddDays(dayIndex);
        }
        internal static int GetDayIndex(DateTime date) {
            // Both sides are whole dates, so TotalDays is integral: 2000-01-10 gives 7 and
            // 1999-12-31 gives -3.
            return (int)(date.Date - Epoch).TotalDays;
        }
        internal static DateTime GetWeekStart(DateTime date) {
            var firstDay = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            // Steps back (7 + weekday - firstDay) % 7 days; with Monday first, a Sunday (0) goes
            // back (7 + 0 - 1) % 7 = 6 days, and with Sunday first a Wednesday (3) goes back 3.
            return date.Date.AddDays(-((7 + date.DayOfWeek - firstDay) % 7));
        }
    }

    public abstract class DayViewBase : ViewBase {
        /// <summary>
        /// One time row is 30 minutes, so 08:00 is row 480 / 30 = 16 and 13:45 is row 27.5.
        /// </summary>
        internal const int SlotMinutes = 30;

        static readonly TimeIndicatorStyle DefaultTimeIndicatorStyle = new TimeIndicatorStyle();
        /// <summary>
        /// Starts at 08:00 and is reported through TopRowTimeChanged only in OnInitialized;
        /// UpdateTopRowTime changes it afterwards without raising the event.
        /// </summary>
        TimeSpan topRowTime = TimeSpan.FromHours(8);

        public double CellMinHeight { get; } = 50;
        public double AllDayAppointmentHeight { get; } = 26;
        public int MaxAllDayAppointmentRowCount { get; } = 2;
        public bool ShowAllDayArea { get; } = true;
        public double TimeRulerWidth { get; } = 50;
        public DataTemplate AllDayCellTemplate { get; }
        public DataTemplate AllDayAppointmentTemplate { get; }
        public DataTemplate TimeRulerCellTemplate { get; }
        public DataTemplate TimeRulerHeaderTemplate { get; }
        public bool ShouldShowDateHeaders {
            get { return VisibleCount > 1; }
        }

        public event EventHandler<TimeToPositionEventArgs> TopRowTimeChanged;
        public event EventHandler<TimeToPositionEventArgs> CurrentTimePositionChanged;

        public TimeIndicatorStyle GetActualTimeIndicatorStyle() {
            return DefaultTimeIndicatorStyle;
        }
        public override void OnInitialized() {
            base.OnInitialized();
            // Raised after the base class rebuild; with the default 08:00 the position is 16.
            TopRowTimeChanged?.Invoke(this, new TimeToPositionEventArgs(topRowTime.TotalMinutes / SlotMinutes));
        }
        public void StartCurrentTimeTimer() {
            RaiseCurrentTimePositionChanged();
            // Reports the position once at once, then every minute; Device.StartTimer repeats
            // while the callback returns true, so the timer stops once CurrentTimePositionChanged
            // has no handlers.
            Device.StartTimer(TimeSpan.FromMinutes(1), RaiseCurrentTimePositionChanged);
        }
        bool RaiseCurrentTimePositionChanged() {
            CurrentTimePositionChanged?.Invoke(this, new TimeToPositionEventArgs(DateTime.Now.TimeOfDay.TotalMinutes / SlotMinutes));
            return CurrentTimePositionChanged != null;
        }
        internal void UpdateTopRowTime(double rowIndex) {
            // Inverse of the slot conversion: row 16 gives 480 minutes, 08:00.
            topRowTime = TimeSpan.FromMinutes(rowIndex * SlotMinutes);
        }
        internal override ViewVisualData CreateVisualData(IList<int> indices) {
            return new DayViewVisualData(this, indices);
        }
    }

    public class DayView : DayViewBase {
        /// <summary>
        /// DayCount changes keep the current first day and only rebuild with a different number of
        /// containers.
        /// </summary>
        public static readonly BindableProperty DayCountProperty = BindingUtils.Instance.CreateBindableProperty((DayView t) => t.DayCount, defaultValue: 1, propertyChanged: (b, o, n) => ((ViewBase)b).Invalidate());
        public int DayCount { get { return (int)GetValue(DayCountProperty); } set { SetValue(DayCountProperty, value); } }
        protected override int VisibleCount {
            get { return DayCount; }
        }
        internal override int GetFirstIndex(DateTime start) {
            return GetDayIndex(start);
        }
    }

    public class WeekView : DayViewBase {
        protected override int VisibleCount {
            get { return 7; }
        }
        internal override int GetFirstIndex(DateTime start) {
            // The week starts on the current culture's first day of week, so the first index
            // depends on CultureInfo.CurrentCulture.
            return GetDayIndex(GetWeekStart(start));
        }
    }

    public class WorkWeekView : DayViewBase {
        protected override int VisibleCount {
            get { return 5; }
        }
        internal override int GetFirstIndex(DateTime start) {
            // With a Sunday-first culture this index is a Sunday, which IsContainerIndex rejects,
            // so Build begins at the following Monday.
            return GetDayIndex(GetWeekStart(start));
        }
        internal override bool IsContainerIndex(int index) {
            var day = GetDay(index).DayOfWeek;
            return day != DayOfWeek.Saturday && day != DayOfWeek.Sunday;
        }
    }

    public class MonthView : ViewBase {
        static readonly MonthCellStyle DefaultCellStyle = new MonthCellStyle();

        public bool ShowDayHeaders { get; } = true;
        public double AppointmentHeight { get; } = 20;
        public int WeekCount { get; } = 6;
        protected override int VisibleCount {
            get { return WeekCount; }
        }

        public MonthCellStyle GetActualCellStyle() {
            return DefaultCellStyle;
        }
        // A week's logical index is the number of weeks since the epoch.
        internal override int GetFirstIndex(DateTime start) {
            return GetWeekIndex(new DateTime(start.Year, start.Month, 1));
        }
        internal static int GetWeekIndex(DateTime date) {
            // Week index is the week start's day index divided by 7 and floored, so negative days
            // round down: with Sunday-first weeks, Sunday 2000-01-09 (day 6) is week 0 and Sunday
            // 2000-01-02 (day -1) is week -1.
            return (int)Math.Floor(GetDayIndex(GetWeekStart(date)) / 7.0);
        }
        internal static DateTime GetWeekStartByIndex(int weekIndex) {
            // Day weekIndex * 7 + 6 lies inside the week that GetWeekIndex maps to weekIndex; week
            // 0 gives day 6, whose week start is Monday day 0 or Sunday day 6 depending on
            // culture.
            return GetWeekStart(GetDay(weekIndex * 7 + 6));
        }
        internal override ViewVisualData CreateVisualData(IList<int> indices) {
            return new MonthViewVisualData(this, indices);
        }
    }

    public class SchedulerGestureEventArgs : EventArgs {
        /// <summary>
        /// A hit that touches no interval or appointment carries nulls for both.
        /// </summary>
        public SchedulerGestureEventArgs(Point point) : this(point, null, null) {
        }
        public SchedulerGestureEventArgs(Point point, IntervalInfo intervalInfo, AppointmentInfo appointmentInfo) {
            Point = point;
            IntervalInfo = intervalInfo;
            AppointmentInfo = appointmentInfo;
        }
        public Point Point { get; }
        public IntervalInfo IntervalInfo { get; }
        public AppointmentInfo AppointmentInfo { get; }
    }

    public class IntervalInfo {
        public IntervalInfo(DateTime start, DateTime end, bool allDay) {
            Start = start;
            End = end;
            AllDay = allDay;
        }
        public DateTime Start { get; }
        public DateTime End { get; }
        public bool AllDay { get; }
    }

    public class AppointmentInfo {
        public AppointmentInfo(AppointmentItem appointment) {
            Appointment = appointment;
        }
        public AppointmentItem Appointment { get; }
    }
}
