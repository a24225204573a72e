/*
 * Connects a Xamarin.Forms day-based scheduler element to the native Android day view.
 * InitializeNativeView creates the native view and subscribes to element events. It also registers
 * the renderer as the native view's interop, idle and gesture callback. Element events go one way:
 * ApplyChanges rebuilds the whole native layout, and top-row and current-time events push row
 * indices to the control. The native side calls back through RequestContainers when scrolling
 * needs new day containers. During that call, disableApplyChanges and currentUpdateDescriptor work
 * together so the navigation it triggers yields only the changed containers instead of a full
 * reset. Gesture callbacks turn native hit info into element tap, double-tap and long-press
 * events.
 */
namespace DevExpress.XamarinForms.Scheduler.Android {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using global::Android.Content;
    using Com.Devexpress.Scheduler.Views.Hittesting;
    using DevExpress.XamarinAndroid.Scheduler.Visual.Data;
    using DevExpress.XamarinForms.Scheduler.Android.Internal;
    using DevExpress.XamarinForms.Scheduler.Droid.Internal;
    using DevExpress.XamarinForms.Scheduler.Internal;
    using Xamarin.Forms;
    using InteropInterfaces = DevExpress.XamarinAndroid.Scheduler.Interop;
    using NativeDayViewBase = DevExpress.XamarinAndroid.Scheduler.Visual.DayViewBase;

    public abstract class DayViewBaseRenderer<T> : SchedulerViewRenderer<T, NativeDayViewBase>, InteropInterfaces.INativeDayViewBaseInterop, InteropInterfaces.INativeIdleProvider, InteropInterfaces.INativeGestureListener where T : DayViewBase {
        /// <summary>
        /// When true, OnApplyChanges only stores the incoming update descriptor for
        /// RequestContainers instead of resetting the native layout.
        /// </summary>
        bool disableApplyChanges = false;
        /// <summary>
        /// Descriptor captured while RequestContainers navigates; it stays null if the navigation
        /// raised no ApplyChanges.
        /// </summary>
        UpdateDescriptor currentUpdateDescriptor;
        /// <summary>
        /// Passed by ref to CreateDayViewInfo so the factory can replace it, and passed to every
        /// container view info built in RequestContainers.
        /// </summary>
        ViewLoaders viewLoaders = new ViewLoaders();

        public DayViewBaseRenderer(Context context) : base(context) {
        }
        /// <summary>
        /// SetNativeControl runs before element.OnInitialized, so an ApplyChanges raised during
        /// initialization already finds Control set; handlers are subscribed even earlier so no
        /// such event is missed.
        /// </summary>
        protected override void InitializeNativeView(T element) {
            NativeDayViewBase view = new NativeDayViewBase(Context);
            element.UseWideExtraRanges = true;
            element.ApplyChanges += OnApplyChanges;
            element.RequestNativeIdle += OnRequestNativeIdle;
            element.TopRowTimeChanged += OnTopRowTimeChanged;
            element.CurrentTimePositionChanged += OnCurrentTimePositionChanged;

            SetNativeControl(view);
            element.OnInitialized();
            element.StartCurrentTimeTimer();

            // The interop, idle and gesture callbacks are attached only after the element is
            // initialized and its current-time timer has started.
            view.SetNativeDayViewBaseInterop(this);
            view.SetNativeIdleProvider(this);
            view.SetNativeGestureListener(this);
        }
        /// <summary>
        /// Detaches all four element handlers so the element no longer calls into this renderer;
        /// this is skipped when Element is already null.
        /// </summary>
        protected override void Dispose(Boolean disposing) {
            if(Element != null) {
                Element.ApplyChanges -= OnApplyChanges;
                Element.RequestNativeIdle -= OnRequestNativeIdle;
                Element.TopRowTimeChanged -= OnTopRowTimeChanged;
                Element.CurrentTimePositionChanged -= OnCurrentTimePositionChanged;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Outside RequestContainers this rebuilds the complete native layout from a fresh day view
        /// info.
        /// </summary>
        void OnApplyChanges(Object sender, UpdateDescriptorEventArgs e) {
            if(disableApplyChanges) {
                // Keeps the descriptor so RequestContainers can build only the containers it lists
                // as new.
                currentUpdateDescriptor = e.UpdateDescriptor;
                return;
            }
            Control.ResetLayout(ViewInfoFactory.CreateDayViewInfo<T>(Context, Element, ref viewLoaders));
        }
        void OnRequestNativeIdle(Object sender, EventArgs e) {
            Control.RequestIdle();
        }

        // interop members
        DayContainerViewInfo[] InteropInterfaces.INativeDayViewBaseInterop.RequestContainers(Int32 scrollDelta) {
            // Native scroll callback: navigates the element by scrollDelta and returns view infos
            // only for the new containers. Suppression is switched on before navigating so that
            // the resulting ApplyChanges is captured rather than resetting the whole layout.
            disableApplyChanges = true;
            // A positive delta moves forward, and anything else moves backward by its magnitude,
            // e.g. -2 calls NavigateBackward(2) and 0 calls NavigateBackward(0).
            if(scrollDelta > 0) {
                Element.NavigateForward(scrollDelta);
            }
            else {
                Element.NavigateBackward(-scrollDelta);
            }
            // No descriptor means navigation changed nothing, so suppression is lifted and an
            // empty array is returned.
            if(currentUpdateDescriptor == null) {
                disableApplyChanges = false;
                return new DayContainerViewInfo[] { };
            }
            List<DayContainerViewInfo> containerViewInfos = new List<DayContainerViewInfo>(currentUpdateDescriptor.NewContainers.Count);
            var visualData = Element.VisualData as DayViewVisualData;
            var cellContainers = visualData.CellContainers;
            var allDayCellContainers = visualData.AllDayCellContainers;
            Int32 dayCount = cellContainers.Count;
            // Index i addresses cell containers, all-day containers and date headers in parallel,
            // so these three lists must line up by position; a container is included when its
            // LogicalIndex is listed in NewContainers.
            for(Int32 i = 0; i < dayCount; i++) {
                var vm = cellContainers[i];
                if(currentUpdateDescriptor.NewContainers.Contains(vm.LogicalIndex)) {
                    // Both the timed and all-day models are invalidated before their view info is
                    // created.
                    vm.Invalidate();
                    var allDayContainer = allDayCellContainers[i];
                    allDayContainer.Invalidate();
                    var dateHeader = visualData.DateHeaders[i];
                    var containerViewInfo = ViewInfoFactory.CreateDayContainerViewInfo<T>(Context, allDayContainer, vm, Element, dateHeader, dateHeader.IsToday, viewLoaders);
                    containerViewInfos.Add(containerViewInfo);
                }
            }
            // Clearing both lets later ApplyChanges events reset the layout normally and prevents
            // a stale descriptor from being reused on the next scroll.
            disableApplyChanges = false;
            currentUpdateDescriptor = null;
            return containerViewInfos.ToArray();
        }

        /// <summary>
        /// Forwards the element's current-time row index to the native view.
        /// </summary>
        void OnCurrentTimePositionChanged(object sender, TimeToPositionEventArgs e) {
            Control.SetCurrentTimePosition(e.RowIndex);
        }

        /// <summary>
        /// Element-to-native direction of the top row; DayViewTopRowIndexChanged handles the
        /// reverse.
        /// </summary>
        void OnTopRowTimeChanged(object sender, TimeToPositionEventArgs e) {
            Control.SetTopRowIndex(e.RowIndex);
        }
        /// <summary>
        /// The native view reports its scrolled top row as a Double, and the visual data turns it
        /// into a top-row time.
        /// </summary>
        void InteropInterfaces.INativeDayViewBaseInterop.DayViewTopRowIndexChanged(Double rowIndex) {
            ((DayViewVisualData)Element.VisualData).UpdateTopRowTime(rowIndex);
        }
        /// <summary>
        /// Native idle notification; OnRequestNativeIdle is the element asking the native view for
        /// one.
        /// </summary>
        void InteropInterfaces.INativeIdleProvider.Idle() {
            Element.RaiseIdle();
        }

        /// <summary>
        /// Each gesture raises its element event only when conversion yields arguments.
        /// </summary>
        void InteropInterfaces.INativeGestureListener.Tap(SchedulerHitInfo hitInfo) {
            var args = ConvertHitInfoToEventArgs(hitInfo);
            if(args != null) {
                Element.RaiseTapEvent(args);
            }
        }
        void InteropInterfaces.INativeGestureListener.DoubleTap(SchedulerHitInfo hitInfo) {
            var args = ConvertHitInfoToEventArgs(hitInfo);
            if(args != null) {
                Element.RaiseDoubleTapEvent(args);
            }
        }
        void InteropInterfaces.INativeGestureListener.LongPress(SchedulerHitInfo hitInfo) {
            var args = ConvertHitInfoToEventArgs(hitInfo);
            if(args != null) {
                Element.RaiseLongPressEvent(args);
            }
        }

        /// <summary>
        /// Converts pixel coordinates to Forms units. For cell or appointment hits it then polls
        /// hitInfo.Indices in a fixed order: the container logical index first, then a cell index
        /// (not for all-day areas), then an appointment id for all-day areas or an appointment
        /// position otherwise.
        /// </summary>
        SchedulerGestureEventArgs ConvertHitInfoToEventArgs(SchedulerHitInfo hitInfo) {
            var interopPoint = new Point(Xamarin.Forms.Platform.Android.ContextExtensions.FromPixels(Context, hitInfo.X), Xamarin.Forms.Platform.Android.ContextExtensions.FromPixels(Context, hitInfo.Y));
            bool isCellHitTest = hitInfo.HitTest == SchedulerHitTest.Cell || hitInfo.HitTest == SchedulerHitTest.AllDayAreaCell;
            bool isAppointmentHitTest = hitInfo.HitTest == SchedulerHitTest.Appointment || hitInfo.HitTest == SchedulerHitTest.AllDayAreaAppointment;
            bool isAllDayAreaHitTest = hitInfo.HitTest == SchedulerHitTest.AllDayAreaCell || hitInfo.HitTest == SchedulerHitTest.AllDayAreaAppointment;
            // Hits on anything other than cells or appointments carry only the point.
            if(!isCellHitTest && !isAppointmentHitTest)
                return new SchedulerGestureEventArgs(interopPoint);

            DateTimeRange interopRange;
            ICellContainerViewModel containerViewModel = null;
            ViewVisualData visualData = Element.VisualData;
            // The first value is a logical index, not a list position; BinarySearch keyed on
            // LogicalIndex maps it to a position, which requires each list to be sorted by
            // LogicalIndex.
            Int32 containerIndex = (Int32)hitInfo.Indices.Poll();
            DayViewVisualData dayViewVisualData = visualData as DayViewVisualData;
            if(dayViewVisualData == null) {
                // Month data path: a week is the container and the next polled value selects its
                // cell; other visual data types yield a point-only result.
                MonthViewVisualData monthViewVisualData = visualData as MonthViewVisualData;
                if(monthViewVisualData == null) {
                    return new SchedulerGestureEventArgs(interopPoint);
                }
                Int32 index = monthViewVisualData.Weeks.BinarySearch(containerIndex, vm => vm.LogicalIndex);
                containerViewModel = monthViewVisualData.Weeks[index];
                interopRange = containerViewModel.Cells[(Int32)hitInfo.Indices.Poll()].Interval;
            }
            else if(isAllDayAreaHitTest) {
                Int32 index = dayViewVisualData.AllDayCellContainers.BinarySearch(containerIndex, vm => vm.LogicalIndex);
                containerViewModel = dayViewVisualData.AllDayCellContainers[index];
                interopRange = ((IIntervalContainer)containerViewModel).Interval;
            }
            else {
                Int32 index = dayViewVisualData.CellContainers.BinarySearch(containerIndex, vm => vm.LogicalIndex);
                containerViewModel = dayViewVisualData.CellContainers[index];
                var cellIndex = (Int32)hitInfo.Indices.Poll();
                interopRange = containerViewModel.Cells[cellIndex].Interval;
            }
            var intervalInfo = new IntervalInfo(interopRange.Start, interopRange.End, isAllDayAreaHitTest);
            if(isAppointmentHitTest) {
                AppointmentViewModel appointmentViewModel;
                if(isAllDayAreaHitTest) {
                    // All-day appointments are matched by their Int64 Id, while timed appointments
                    // are taken by position in the container's Appointments.
                    Int64 appointmentId = (Int64)hitInfo.Indices.Poll();
                    appointmentViewModel = containerViewModel.Appointments.SingleOrDefault(aptVm => aptVm.Id == appointmentId);
                }
                else {
                    appointmentViewModel = containerViewModel.Appointments[(Int32)hitInfo.Indices.Poll()];
                }
                return new SchedulerGestureEventArgs(interopPoint, intervalInfo, new AppointmentInfo(appointmentViewModel.Appointment));
            }
            return new SchedulerGestureEventArgs(interopPoint, intervalInfo, null);
        }
    }
}
