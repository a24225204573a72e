/*
 * Turns the scheduler's Xamarin.Forms view models into native Android view-info objects for
 * day-style views (day, week, work week) and for the month view. CreateDayViewInfo and
 * CreateMonthViewInfo walk the view's visual data one container at a time, invalidate it, and pass
 * its cells, appointments and headers to private helpers that build containers and leaf view infos
 * through NativeObjectFactory. For most item kinds the helpers pick the container in this order: a
 * DataTemplate set on the view, then a custom view provider from a registered provider service,
 * then the built-in native container. Colors, sizes and fonts are converted to native values with
 * the Context passed in. A static per-type queue holds recycled provider and container objects,
 * which the templated and custom container factories take back before they allocate new ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using DevExpress.XamarinAndroid.Scheduler;
using DevExpress.XamarinAndroid.Scheduler.Visual.Data;
using DevExpress.XamarinForms.Scheduler.Internal;
using Font = Xamarin.Forms.Font;
using FontExtensions = Xamarin.Forms.Platform.Android.FontExtensions;

namespace DevExpress.XamarinForms.Scheduler.Android.Internal {
    public static class ViewInfoFactory {
        /// <summary>
        /// Keyed by the exact runtime type from GetType(), so GetRecycledInstance&lt;T&gt; only
        /// finds objects whose type is exactly T, not subclasses of it. This static state is shared
        /// by every call in the process.
        /// </summary>
        static Dictionary<Type, Queue<object>> recycledInstanceCache = new Dictionary<Type, Queue<object>>();
        /// <summary>
        /// Added to the Forms-unit appointment height before conversion to native units. For
        /// example, an AllDayAppointmentHeight of 20 becomes 22, and then ToNative(context)
        /// converts it.
        /// </summary>
        static int appointmentMargin = 2;

        /// <summary>
        /// Returns null for a null view. InitForDayView runs on the caller's ViewLoaders before any
        /// loader is read, so every loader handed to the helpers below is already set up for this
        /// view.
        /// </summary>
        public static DayViewInfoBase CreateDayViewInfo<T>(Context context, T dayView, ref ViewLoaders viewLoaders) where T : DayViewBase {
            if(dayView == null)
                return null;
            viewLoaders.InitForDayView(dayView);
            // The loop reads AllDayCellContainers[i] and DateHeaders[i] with the index bound of
            // CellContainers. Both lists must therefore hold at least as many entries as
            // CellContainers, one per day column.
            var visualData = dayView.VisualData as DayViewVisualData;
            var cellContainerCount = visualData.CellContainers.Count;
            var dayWeekContainers = new List<DayContainerViewInfo>(cellContainerCount);
            for(int i = 0; i < cellContainerCount; i++) {
                var allDayContainer = visualData.AllDayCellContainers[i];
                // Each all-day and day container is invalidated right before its cells and
                // appointments are read to build that column's view infos.
                allDayContainer.Invalidate();
                var dayContainer = visualData.CellContainers[i];
                dayContainer.Invalidate();
                var header = visualData.DateHeaders[i];

                // The header's IsToday flag goes into the day container so the native side can
                // mark the current day's column.
                var container = CreateDayContainerViewInfo(context, allDayContainer, dayContainer, dayView, header, header.IsToday, viewLoaders);
                dayWeekContainers.Add(container);
            }
            // The time ruler is built once for the whole view, not once per column. It is null
            // when the visual data has no time ruler.
            var timeRuler = CreateTimeRulerViewInfo(context, visualData.TimeRuler, dayView, viewLoaders.TimeRulerCellViewLoader, viewLoaders.TimeRulerHeaderViewLoader);
            TimeIndicatorViewInfo timeIndicator = CreateTimeIndicatorViewInfo(context, dayView);

            var cellMinHeight = dayView.CellMinHeight.ToNative(context);
            // The margin is added in Forms units and then converted, so the native maximum row
            // height covers appointment plus margin.
            var maxAllDayAppointmentHeight = (dayView.AllDayAppointmentHeight + appointmentMargin).ToNative(context);
            var maxAllDayAppointmentRowCount = dayView.MaxAllDayAppointmentRowCount;
            // Compares exact runtime types. Only a plain DayView is non-scrollable. WeekView,
            // WorkWeekView and any subclass of DayView all give true.
            var isScrollable = dayView.GetType() != typeof(DayView);
            return NativeObjectFactory.CreateDayViewInfo(timeRuler, dayWeekContainers, timeIndicator, isScrollable, cellMinHeight, maxAllDayAppointmentHeight, maxAllDayAppointmentRowCount);
        }

        /// <summary>
        /// Returns null for a null view. Like the day path, it sets up the loaders for this view
        /// first and then builds one WeekContainerViewInfo per week row of the visual data.
        /// </summary>
        public static SchedulerViewInfoBase CreateMonthViewInfo(Context context, MonthView monthView, ref ViewLoaders viewLoaders) {
            if(monthView == null)
                return null;
            viewLoaders.InitForMonthView(monthView);
            var visualData = monthView.VisualData as MonthViewVisualData;
            var weeksCount = visualData.Weeks.Count;
            var viewInfos = new List<WeekContainerViewInfo>(weeksCount);
            for(int i = 0; i < weeksCount; i++) {
                // Each week is invalidated before its cells and appointments are read.
                visualData.Weeks[i].Invalidate();
                viewInfos.Add(CreateWeekContainerViewInfo(context, monthView, visualData.Weeks[i], viewLoaders));
            }

            // Month date headers come from the visual data as a whole, not per week. The container
            // is null when ShowDayHeaders is false.
            var headerProvider = CreateDateHeaderViewProviderContainer(context, visualData.DateHeaders, monthView, viewLoaders.DayHeaderViewLoader);
            // The height of the day-number strip comes from the resolved cell style, not from a
            // property set directly on the view.
            var dateHeaderHeight = monthView.GetActualCellStyle().DayNumberHeight.ToNative(context);
            // The same margin rule as the day view: for example, an AppointmentHeight of 18
            // becomes 20 before conversion.
            var appointmentHeight = (monthView.AppointmentHeight + appointmentMargin).ToNative(context);

            // The native month info gets monthView.WeekCount as well as the list built from
            // visualData.Weeks. These are two separate inputs.
            return NativeObjectFactory.CreateMonthViewInfo(viewInfos, headerProvider, monthView.WeekCount, appointmentHeight, dateHeaderHeight);
        }

        /// <summary>
        /// Builds the view info for one day column. The provider service may be null, and then
        /// every `?.` call below gives a null custom provider, so each helper falls back to a
        /// template or to the native container.
        /// </summary>
        public static DayContainerViewInfo CreateDayContainerViewInfo<T>(Context context, AllDayCellContainerViewModel allDayContainer, DayCellContainerViewModel dayContainer, T dayView, DayViewHeaderItemViewModel headerViewModel, bool isToday, ViewLoaders viewLoaders) where T : DayViewBase {
            var dayViewProviderService = GetDayViewProviderService(dayView);
            CellContainerViewInfo allDayCellContainer;
            AppointmentContainerViewInfo allDayAppointmentContainer;
            // When the all-day area is hidden, both all-day parts are null and no all-day view
            // infos are built.
            if(dayView.ShowAllDayArea) {
                allDayCellContainer = CreateAllDayCellContainerViewInfo(context, allDayContainer.Cells, dayView, viewLoaders.AllDayCellViewLoader, dayViewProviderService?.CreateAllDayCellViewProvider(dayView));
                allDayAppointmentContainer = CreateAllDayAppointmentContainerViewInfo(context, allDayContainer.Appointments, dayView, viewLoaders.AllDayAppointmentViewLoader, dayViewProviderService?.CreateAllDayAppointmentViewProvider(dayView));
            } else {
                allDayCellContainer = null;
                allDayAppointmentContainer = null;
            }
            var dayCellContainer = CreateDayCellContainerViewInfo(context, dayContainer.Cells, dayView, viewLoaders.CellViewLoader, dayViewProviderService?.CreateCellViewProvider(dayView));
            var dayAppointmentContainer = CreateDayAppointmentContainerViewInfo(context, dayContainer.Appointments, dayView, viewLoaders.AppointmentViewLoader, dayViewProviderService?.CreateAppointmentViewProvider(dayView));
            // The single header is wrapped in a one-item list because the header container helpers
            // take a list of items.
            var dateHeaderContainer = CreateDateHeaderViewProviderContainer(context, new List<DayViewHeaderItemViewModel>(1) { headerViewModel }, dayView, viewLoaders.DayHeaderViewLoader, dayViewProviderService?.CreateDateHeaderViewProvider(dayView));
            // LogicalIndex comes from the day cell container, not the all-day one, so it
            // identifies the column on the native side.
            return NativeObjectFactory.CreateDayContainerViewInfo(dayContainer.LogicalIndex, allDayCellContainer, allDayAppointmentContainer, dayCellContainer, dayAppointmentContainer, dateHeaderContainer, isToday);
        }

        public static WeekContainerViewInfo CreateWeekContainerViewInfo(Context context, MonthView monthView, MonthCellContainerViewModel container, ViewLoaders viewLoaders) {
            // The month provider service is looked up again for every week. A null result leaves
            // both custom providers null, so the native containers are used unless templates are
            // set.
            var monthViewProviderService = ViewProviderService.Services.Get(typeof(MonthViewProviderService)) as MonthViewProviderService;
            var monthCellContainer = CreateWeekCellContainerViewInfo(context, container.Cells, monthView, viewLoaders.CellViewLoader, monthViewProviderService?.CreateCellViewProvider(monthView));
            var appointmentContainer = CreateWeekAppointmentContainerViewInfo(context, monthView, container, viewLoaders.AppointmentViewLoader, monthViewProviderService?.CreateAppointmentViewProvider(monthView));
            return NativeObjectFactory.CreateWeekContainerViewInfo(container.LogicalIndex, monthCellContainer, appointmentContainer);
        }

        /// <summary>
        /// An object whose IsRecycled flag is already set is ignored, so the same object is never
        /// queued twice. The flag is set after the object is queued.
        /// </summary>
        internal static void RecycleInstance(IRecyclable recyclable) {
            if(recyclable.IsRecycled) return;
            // The queue for a type is created on the first recycle of that type and kept for later
            // calls.
            var instanceQueue = recycledInstanceCache.GetOrAdd(recyclable.GetType(), () => { return new Queue<object>(); });
            instanceQueue.Enqueue(recyclable);
            recyclable.IsRecycled = true;
        }

        /// <summary>
        /// Returns default(T), which is null for the reference types used here, when nothing of
        /// type T was ever recycled or its queue is empty. Callers use ?? to fall back to a new
        /// instance.
        /// </summary>
        internal static T GetRecycledInstance<T>() {
            var instanceQueue = recycledInstanceCache.Get(typeof(T));
            if(instanceQueue == null || instanceQueue.Count == 0)
                return default(T);
            return (T)instanceQueue.Dequeue();
        }

        /// <summary>
        /// The checks use the view's runtime type, and the first match wins. The `as` cast uses the
        /// static T, so a service registered for one view type gives null when T is a different
        /// type argument. Any other DayViewBase type also gives null, and then only templates or
        /// native containers are used.
        /// </summary>
        static DayViewProviderServiceBase<T> GetDayViewProviderService<T>(T dayViewBase) where T : DayViewBase {
            if(dayViewBase is DayView)
                return ViewProviderService.Services.Get(typeof(DayViewProviderService)) as DayViewProviderServiceBase<T>;
            if(dayViewBase is WeekView)
                return ViewProviderService.Services.Get(typeof(WeekViewProviderService)) as DayViewProviderServiceBase<T>;
            if(dayViewBase is WorkWeekView)
                return ViewProviderService.Services.Get(typeof(WorkWeekViewProviderService)) as DayViewProviderServiceBase<T>;
            return null;
        }

        static IViewProviderContainer CreateDateHeaderViewProviderContainer(Context context, IList<DayViewHeaderItemViewModel> items, DayViewBase dayView, IViewLoader dayHeaderViewLoader, IViewProvider customViewProvider) {
            // Returns null when date headers are hidden. The day container then has no header
            // container at all.
            if(!dayView.ShouldShowDateHeaders) return null;
            // A template wins over a custom provider. The single-item variants are used because
            // each day column shows exactly one header.
            if(dayView.HeaderItemTemplate != null) {
                return CreateSingleItemTemplatedViewProviderContainer(context, dayView, (System.Collections.IList)items, dayView.HeaderItemTemplate, dayHeaderViewLoader);
            }
            if(customViewProvider != null) {
                // On the custom path, native header view infos are still built and handed over
                // together with the view models, so the custom container holds both.
                return CreateSingleItemCustomViewProviderContainer((System.Collections.IList)items, items.Select((vm) => {
                    return CreateDateHeaderViewInfo(context, vm);
                }).ToList(), dayHeaderViewLoader, customViewProvider);
            }
            return NativeObjectFactory.CreateDateHeaderViewProviderContainer(new List<ItemViewInfo>(items.Select((vm) => {
                return CreateDateHeaderViewInfo(context, vm);
            })), dayHeaderViewLoader);
        }

        /// <summary>
        /// The month header overload reads ShowDayHeaders rather than ShouldShowDateHeaders. It
        /// uses the multi-item containers because one container holds the whole header list.
        /// </summary>
        static IViewProviderContainer CreateDateHeaderViewProviderContainer(Context context, IList<MonthViewHeaderItemViewModel> items, MonthView monthView, IViewLoader dayHeaderViewLoader) {
            if(!monthView.ShowDayHeaders) return null;
            if(monthView.HeaderItemTemplate != null) {
                return CreateTemplatedViewProviderContainer(context, monthView, (System.Collections.IList)items, monthView.HeaderItemTemplate, dayHeaderViewLoader);
            }
            // Unlike the day overload, this one looks up the month provider service itself instead
            // of taking the custom provider as a parameter.
            var monthViewProviderService = ViewProviderService.Services.Get(typeof(MonthViewProviderService)) as MonthViewProviderService;
            var customHeaderViewProvider = monthViewProviderService?.CreateDateHeaderViewProvider(monthView);
            if(customHeaderViewProvider != null) {
                return CreateCustomViewProviderContainer((System.Collections.IList)items, items.Select((vm) => {
                    return CreateDateHeaderViewInfo(context, vm);
                }).ToList(), dayHeaderViewLoader, customHeaderViewProvider);
            }
            return NativeObjectFactory.CreateMonthHeaderViewProviderContainer(new List<ItemViewInfo>(items.Select((vm) => {
                return CreateDateHeaderViewInfo(context, vm); })), dayHeaderViewLoader);
        }

        /// <summary>
        /// Chooses the container for one week's cells in this order: CellTemplate, then custom
        /// provider, then native month-day cell container. The templated path gets the raw view
        /// models and builds no native cell infos.
        /// </summary>
        static CellContainerViewInfo CreateWeekCellContainerViewInfo(Context context, IList<MonthViewCellViewModel> cells, MonthView monthView, IViewLoader cellViewLoader, IViewProvider customViewProvider) {
            IViewProviderContainer container;
            if(monthView.CellTemplate != null) {
                container = CreateTemplatedViewProviderContainer(context, monthView, (System.Collections.IList)cells, monthView.CellTemplate, cellViewLoader);
            } else if(customViewProvider != null) {
                container = CreateCustomViewProviderContainer((System.Collections.IList)cells, cells.Select((vm) => {
                    return CreateMonthCellViewInfo(context, vm);
                })
                .ToList(), cellViewLoader, customViewProvider);
            } else {
                container = NativeObjectFactory.CreateMonthDayCellViewProviderContainer(new List<ItemViewInfo>(cells.Select((vm) => {
                    return CreateMonthCellViewInfo(context, vm); })), cellViewLoader);

            }
            return NativeObjectFactory.CreateCellContainerViewInfo(container);
        }

        /// <summary>
        /// Position infos (id, row, column, spans) are built for every appointment in all branches.
        /// Native appointment view infos are built only when no AppointmentTemplate is set, because
        /// only the custom and native branches use them.
        /// </summary>
        static AppointmentContainerViewInfo CreateWeekAppointmentContainerViewInfo(Context context, MonthView monthView, MonthCellContainerViewModel container, IViewLoader appointmentViewLoader, IViewProvider customViewProvider) {
            var appointments = container.Appointments;
            var appointmentInfos = new List<AppointmentPositionViewInfo>(appointments.Count);
            var appointmentModels = new List<ItemViewInfo>(appointments.Count);
            foreach(var appointment in appointments) {
                appointmentInfos.Add(CreateAppointmentPositionViewInfo(appointment));
                if(monthView.AppointmentTemplate == null) {
                    appointmentModels.Add(CreateAppointmentViewInfo(context, appointment, monthView));
                }
            }
            IViewProviderContainer container_;
            if(monthView.AppointmentTemplate != null) {
                // The templated branch copies the appointments into a new list. The other branches
                // pass the original collection cast to IList.
                container_ = CreateTemplatedViewProviderContainer(context, monthView, new List<AppointmentViewModel>(appointments), monthView.AppointmentTemplate, appointmentViewLoader);
            } else if(customViewProvider != null) {
                container_ = CreateCustomViewProviderContainer((System.Collections.IList)appointments, appointmentModels, appointmentViewLoader, customViewProvider);
            } else {
                // Month appointments without a template or custom provider use the same native
                // container factory as day-view appointments.
                container_ = NativeObjectFactory.CreateDayAppointmentViewProviderContainer(appointmentModels, appointmentViewLoader);
            }
            // The cell count here is the number of cells in this week's container, which the
            // native side uses along with the positions.
            return NativeObjectFactory.CreateAppointmentContainerViewInfo(container.Cells.Count, appointmentInfos, container_);

        }

        /// <summary>
        /// Sizes (border thickness, day-number height) are converted with the context. Colors are
        /// converted without it. Both background and alternate background are carried to the native
        /// side.
        /// </summary>
        static MonthCellViewInfo CreateMonthCellViewInfo(Context context, MonthViewCellViewModel vm) {
            var opt = vm.DrawOptions;
            var borderThickness = opt.BorderThickness.ToNative(context);
            var backgroundColor = opt.BackgroundColor.ToNative();
            var alternateBackgroundColor = opt.AlternateBackgroundColor.ToNative();
            var leftBorderColor = opt.LeftBorderColor.ToNative();
            var bottomBorderColor = opt.BottomBorderColor.ToNative();
            var dayNumberHeight = vm.DayNumberHeight.ToNative(context);
            var text = vm.DateString;
            var textElement = CreateTextElementViewInfo(context, text, vm.TextDrawOptions);
            return NativeObjectFactory.CreateMonthCellViewInfo(borderThickness, backgroundColor, alternateBackgroundColor, leftBorderColor, bottomBorderColor, dayNumberHeight, textElement);
        }

        /// <summary>
        /// Same precedence as other cell containers: TimeRulerCellTemplate, then custom provider,
        /// then native. The ruler width is converted once for the whole container.
        /// </summary>
        static TimeRulerCellContainerViewInfo CreateTimeRulerCellContainerViewInfo(Context context, IList<TimeRulerCellViewModel> items, DayViewBase dayView, IViewLoader timeRulerViewLoader, IViewProvider customViewProvider) {
            IViewProviderContainer container;
            if(dayView.TimeRulerCellTemplate != null) {
                container = CreateTemplatedViewProviderContainer(context, dayView, (System.Collections.IList)items, dayView.TimeRulerCellTemplate, timeRulerViewLoader);
            } else if(customViewProvider != null) {
                container = CreateCustomViewProviderContainer((System.Collections.IList)items, items.Select((vm) => {
                    return CreateTimeRulerCellViewInfo(context, vm);
                })
                .ToList(), timeRulerViewLoader, customViewProvider);
            } else {
                container = NativeObjectFactory.CreateTimeRulerCellViewProviderContainer(new List<ItemViewInfo>(items.Select((vm) => {
                    return CreateTimeRulerCellViewInfo(context, vm); })), timeRulerViewLoader);
            }
            var width = dayView.TimeRulerWidth.ToNative(context);
            return NativeObjectFactory.CreateTimeRulerCellContainerViewInfo(width, container);
        }

        /// <summary>
        /// The one header view model is wrapped in a one-item list for every branch, so all three
        /// container kinds see a list.
        /// </summary>
        static TimeRulerHeaderContainerViewInfo CreateTimeRulerHeaderContainerViewInfo(Context context, TimeRulerHeaderViewModel header, DayViewBase dayView, IViewLoader timeRulerHeaderViewLoader, IViewProvider customViewProvider) {
            IViewProviderContainer container;
            if(dayView.TimeRulerHeaderTemplate != null) {
                container = CreateTemplatedViewProviderContainer(context, dayView, new List<TimeRulerHeaderViewModel>() { header }, dayView.TimeRulerHeaderTemplate, timeRulerHeaderViewLoader);
            } else if(customViewProvider != null) {
                container = CreateCustomViewProviderContainer(new List<TimeRulerHeaderViewModel>() { header }, new List<ItemViewInfo> { CreateTimeRulerHeaderViewInfo(context, header) }, timeRulerHeaderViewLoader, customViewProvider); ;
            } else {
                container = NativeObjectFactory.CreateTimeRulerHeaderViewProviderContainer(new List<ItemViewInfo> { CreateTimeRulerHeaderViewInfo(context, header) }, timeRulerHeaderViewLoader);
            }
            var width = dayView.TimeRulerWidth.ToNative(context);
            return NativeObjectFactory.CreateTimeRulerHeaderContainerViewInfo(width, container);
        }

        /// <summary>
        /// A CellTemplate skips native view info creation entirely. Otherwise the cell view infos
        /// are built once and shared by the custom and native branches.
        /// </summary>
        static CellContainerViewInfo CreateDayCellContainerViewInfo(Context context, IList<DayViewCellViewModel> cells, DayViewBase dayView, IViewLoader cellViewLoader, IViewProvider customViewProvider) {
            IViewProviderContainer container;
            if(dayView.CellTemplate != null) {
                container = CreateTemplatedViewProviderContainer(context, dayView, (System.Collections.IList)cells, dayView.CellTemplate, cellViewLoader);
            } else {
                var cellsInfo = new List<ItemViewInfo>();
                // Cells whose DrawOptions are equal as dictionary keys share a single
                // CellViewInfo. For example, 48 cells using two distinct option sets produce 2
                // CellViewInfo objects and a 48-entry list.
                var cellsInfoLookUpTable = new Dictionary<CellDrawOptions, CellViewInfo>();
                for(int i = 0; i < cells.Count; i++) {
                    var cellModel = cells[i];
                    // The lambda captures this iteration's cellModel and runs only when that
                    // DrawOptions value is not yet in the table.
                    var cellInfo = cellsInfoLookUpTable.GetOrAdd(cellModel.DrawOptions, () => CreateDayCellViewInfo(context, cellModel.DrawOptions));
                    cellsInfo.Add(cellInfo);
                }
                // The table is emptied once the list is built. Only cellsInfo, which already holds
                // the shared references, is passed on.
                cellsInfoLookUpTable.Clear();
                if(customViewProvider != null) {
                    container = CreateCustomViewProviderContainer((System.Collections.IList)cells, cellsInfo, cellViewLoader, customViewProvider);
                } else {
                    container = NativeObjectFactory.CreateDayCellViewProviderContainer(cellsInfo, cellViewLoader);
                }
            }
            return NativeObjectFactory.CreateCellContainerViewInfo(container);
        }

        /// <summary>
        /// Picks the container in the usual order: AppointmentTemplate, then custom provider, then
        /// native. Native appointment view infos are built for both the custom and the native
        /// branch.
        /// </summary>
        static AppointmentContainerViewInfo CreateDayAppointmentContainerViewInfo(Context context, IList<AppointmentViewModel> appointments, DayViewBase dayView, IViewLoader appointmentViewLoader, IViewProvider customViewProvider) {
            IViewProviderContainer container;
            if(dayView.AppointmentTemplate != null) {
                container = CreateTemplatedViewProviderContainer(context, dayView, (System.Collections.IList)appointments, dayView.AppointmentTemplate, appointmentViewLoader);
            } else if(customViewProvider != null) {
                container = CreateCustomViewProviderContainer((System.Collections.IList)appointments, appointments.Select((vm) => {
                    return CreateAppointmentViewInfo(context, vm, dayView);
                })
                .ToList(), appointmentViewLoader, customViewProvider);
            } else { 
                var appointmentModels = new List<ItemViewInfo>(appointments.Select((vm) => {
                    return CreateAppointmentViewInfo(context, vm, dayView);
                }));
                container = NativeObjectFactory.CreateDayAppointmentViewProviderContainer(appointmentModels, appointmentViewLoader);
            }
            // Position infos are built for every appointment no matter which container was chosen,
            // because the native appointment container needs the grid placement in all cases.
            var appointmentInfos = new List<AppointmentPositionViewInfo>(appointments.Count);
            foreach(var appointment in appointments) {
                appointmentInfos.Add(CreateAppointmentPositionViewInfo(appointment));
            }
            // The cell count comes from the whole view's visual data, not from the column being
            // built.
            var dayViewVisualData = dayView.VisualData as DayViewVisualData;
            var cellsCount = dayViewVisualData.CellsCount;
            return NativeObjectFactory.CreateAppointmentContainerViewInfo(cellsCount, appointmentInfos, container);
        }

        /// <summary>
        /// The all-day area uses single-item containers. Only cells[0] is turned into a native view
        /// info, so the list must have at least one cell when no template is set.
        /// </summary>
        static CellContainerViewInfo CreateAllDayCellContainerViewInfo(Context context, IList<AllDayAreaCellViewModel> cells, DayViewBase dayView, IViewLoader allDayCellViewLoader, IViewProvider customViewProvider) {
            IViewProviderContainer container;
            if(dayView.AllDayCellTemplate != null) {
                container = CreateSingleItemTemplatedViewProviderContainer(context, dayView, (System.Collections.IList)cells, dayView.AllDayCellTemplate, allDayCellViewLoader);
            } else if(customViewProvider != null) {
                container = CreateSingleItemCustomViewProviderContainer((System.Collections.IList)cells, new List<ItemViewInfo>(new ItemViewInfo[] { CreateAllDayCellViewInfo(context, cells[0]) }), allDayCellViewLoader, customViewProvider);
            } else {
                container = NativeObjectFactory.CreateAllDayCellViewProviderContainer(new List<ItemViewInfo>(new ItemViewInfo[] { CreateAllDayCellViewInfo(context, cells[0]) }), allDayCellViewLoader);
            }
            var dayViewVisualData = dayView.VisualData as DayViewVisualData;
            // The count is the number of day columns (cell containers), which the native all-day
            // container gets alongside its one view info.
            var cellsCount = dayViewVisualData.CellContainers.Count;
            return NativeObjectFactory.CreateAllDayCellContainerViewInfo(cellsCount, container);
        }

        static AppointmentContainerViewInfo CreateAllDayAppointmentContainerViewInfo(Context context, IList<AppointmentViewModel> appointments, DayViewBase dayView, IViewLoader allDayAppointmentViewLoader, IViewProvider customViewProvider) {
            var template = dayView.AllDayAppointmentTemplate;
            var appointmentInfos = new List<AppointmentPositionViewInfo>(appointments.Count);
            // When a template is set, the list starts with capacity 0 and stays empty, because the
            // loop adds native infos only without a template.
            var appointmentModels = new List<ItemViewInfo>(template == null? 0: appointments.Count);
            foreach(var appointment in appointments) {
                appointmentInfos.Add(CreateAppointmentPositionViewInfo(appointment));
                if(template == null) {
                    appointmentModels.Add(CreateAppointmentViewInfo(context, appointment, dayView));
                }
            }
            var dayViewVisualData = dayView.VisualData as DayViewVisualData;

            IViewProviderContainer container;
            if(template != null) {
            container = CreateTemplatedViewProviderContainer(context, dayView, (System.Collections.IList)appointments, template, allDayAppointmentViewLoader);
            } else if(customViewProvider != null) {
                container = CreateCustomViewProviderContainer((System.Collections.IList)appointments, appointmentModels, allDayAppointmentViewLoader, customViewProvider);
            } else {
                container = NativeObjectFactory.CreateAllDayAppointmentViewProviderContainer(appointmentModels, allDayAppointmentViewLoader);
            }
            // As in the all-day cell container, the count is the number of day columns, not the
            // number of appointments.
            var cellsCount = dayViewVisualData.CellContainers.Count;
            return NativeObjectFactory.CreateAppointmentContainerViewInfo(cellsCount, appointmentInfos, container);
        }

        /// <summary>
        /// Builds a header with two text elements, weekday text and day number. Sizes and padding
        /// are converted with the context, and colors without it.
        /// </summary>
        static DateHeaderViewInfo CreateDateHeaderViewInfo(Context context, DayViewHeaderItemViewModel vm) {
            var options = vm.DrawOptions;
            var backgroundColor = options.BackgroundColor.ToNative();
            var alternateBackgroundColor = options.AlternateBackgroundColor.ToNative();
            var borderColor = options.BorderColor.ToNative();
            var borderThickness = options.BorderThickness.ToNative(context);
            var contentPadding = options.ContentPadding.ToNative(context);
            var textSpacing = options.TextSpacing.ToNative(context);
            var weekDayTextInfo = CreateTextElementViewInfo(context, vm.WeekDayText, vm.WeekDayTextDrawOptions);
            var dayNumberTextInfo = CreateTextElementViewInfo(context, vm.DayNumberText, vm.DayNumberTextDrawOptions);
            return NativeObjectFactory.CreateDateHeaderViewInfo(backgroundColor, alternateBackgroundColor, borderColor, borderThickness, contentPadding, textSpacing, weekDayTextInfo, dayNumberTextInfo);
        }

        /// <summary>
        /// Month headers have only weekday text. Null is passed in place of the day-number text
        /// element.
        /// </summary>
        static DateHeaderViewInfo CreateDateHeaderViewInfo(Context context, MonthViewHeaderItemViewModel vm) {
            var options = vm.DrawOptions;
            var backgroundColor = options.BackgroundColor.ToNative();
            var alternateBackgroundColor = options.AlternateBackgroundColor.ToNative();
            var borderColor = options.BorderColor.ToNative();
            var borderThickness = options.BorderThickness.ToNative(context);
            var contentPadding = options.ContentPadding.ToNative(context);
            var textSpacing = options.TextSpacing.ToNative(context);
            var weekDayTextInfo = CreateTextElementViewInfo(context, vm.WeekDayText, vm.WeekDayTextDrawOptions);
            return NativeObjectFactory.CreateDateHeaderViewInfo(backgroundColor, alternateBackgroundColor, borderColor, borderThickness, contentPadding, textSpacing, weekDayTextInfo, null);
        }

        /// <summary>
        /// Has primary and additional text elements, each with its own draw options. There is no
        /// alternate background color here.
        /// </summary>
        static TimeRulerHeaderViewInfo CreateTimeRulerHeaderViewInfo(Context context, TimeRulerHeaderViewModel vm) {
            var options = vm.DrawOptions;
            var backgroundColor = options.BackgroundColor.ToNative();
            var borderColor = options.BorderColor.ToNative();
            var borderThickness = options.BorderThickness.ToNative(context);
            var contentPadding = options.ContentPadding.ToNative(context);
            var textSpacing = options.TextSpacing.ToNative(context);
            var textInfo = CreateTextElementViewInfo(context, vm.Text, vm.TextDrawOptions);
            var additionalTextInfo = CreateTextElementViewInfo(context, vm.AdditionalText, vm.AdditionalTextDrawOptions);
            return NativeObjectFactory.CreateTimeRulerHeaderViewInfo(backgroundColor, borderColor, borderThickness, contentPadding, textSpacing, textInfo, additionalTextInfo);
        }

        /// <summary>
        /// Carries colors, converted sizes, the status strip's width and color, and the three icon
        /// flags. When vm.Text is null, the appointment's Subject is shown instead.
        /// </summary>
        static AppointmentViewInfo CreateAppointmentViewInfo(Context context, AppointmentViewModel vm, ViewBase view) {
            var options = vm.DrawOptions;
            var backgroundColor = options.BackgroundColor.ToNative();
            var borderColor = options.BorderColor.ToNative();
            var borderThickness = options.BorderThickness.ToNative(context);
            var contentPadding = options.ContentPadding.ToNative(context);
            var statusWidth = options.StatusWidth.ToNative(context);
            var statusColor = vm.Status.Color.ToNative();
            var iconTintColor = vm.IconTintColor.ToNative();
            var showRecurrenceImage = vm.ShowRecurrenceImage;
            var showChangedRecurrenceImage = vm.ShowChangedRecurrenceImage;
            var showReminderImage = vm.ShowReminderImage;
            var textInfo = CreateTextElementViewInfo(context, vm.Text == null? vm.Appointment.Subject : vm.Text, vm.TextDrawOptions);
            return NativeObjectFactory.CreateAppointmentViewInfo(backgroundColor, borderColor, iconTintColor, borderThickness, contentPadding, statusWidth, statusColor, showRecurrenceImage, showChangedRecurrenceImage, showReminderImage, textInfo);
        }

        /// <summary>
        /// Grid placement only: these are index values taken from the view model with no unit
        /// conversion, so no Context is needed.
        /// </summary>
        static AppointmentPositionViewInfo CreateAppointmentPositionViewInfo(AppointmentViewModel vm) {
            return NativeObjectFactory.CreateAppointmentPositionViewInfo(vm.Id, vm.Row, vm.Column, vm.RowSpan, vm.ColumnSpan, vm.ColumnsCount);
        }

        /// <summary>
        /// Built from draw options alone, so equal options give interchangeable results. The
        /// caching in CreateDayCellContainerViewInfo relies on this.
        /// </summary>
        static CellViewInfo CreateDayCellViewInfo(Context context, CellDrawOptions drawOptions) {
            var borderThickness = drawOptions.BorderThickness.ToNative(context);
            var backgroundColor = drawOptions.BackgroundColor.ToNative();
            var leftBorderColor = drawOptions.LeftBorderColor.ToNative();
            var bottomBorderColor = drawOptions.BottomBorderColor.ToNative();
            return NativeObjectFactory.CreateDayCellViewInfo(borderThickness, backgroundColor, leftBorderColor, bottomBorderColor);
        }

        static CellViewInfo CreateAllDayCellViewInfo(Context context, AllDayAreaCellViewModel vm) {
            var options = vm.DrawOptions;
            var borderThickness = options.BorderThickness.ToNative(context);
            var backgroundColor = options.BackgroundColor.ToNative();
            var leftBorderColor = options.LeftBorderColor.ToNative();
            var bottomBorderColor = options.BottomBorderColor.ToNative();
            // The minimum height is a fixed 10 Forms units converted with the context. It is not
            // read from the draw options.
            var minHeight = 10.0;
            return NativeObjectFactory.CreateAllDayCellViewInfo(borderThickness, backgroundColor, leftBorderColor, bottomBorderColor, minHeight.ToNative(context));
        }

        /// <summary>
        /// The typeface comes from a Xamarin.Forms Font built from family, size and attributes. The
        /// font size is converted separately with the context to give the native text size.
        /// </summary>
        static TextElementViewInfo CreateTextElementViewInfo(Context context, string text, TextDrawOptions drawOptions) {
            var font = Font.OfSize(drawOptions.FontFamily, drawOptions.FontSize).WithAttributes(drawOptions.FontAttributes);
            var typeface = FontExtensions.ToTypeface(font);
            var colorNative = drawOptions.Color.ToNative();
            var textSize = drawOptions.FontSize.ToNative(context);
            return NativeObjectFactory.CreateTextElementViewInfo(text, typeface, colorNative, textSize);
        }

        /// <summary>
        /// Reads the resolved time indicator style rather than raw properties. Marker width and
        /// height are converted separately, so a non-square marker keeps both dimensions.
        /// </summary>
        static TimeIndicatorViewInfo CreateTimeIndicatorViewInfo(Context context, DayViewBase dayView) {
            var style = dayView.GetActualTimeIndicatorStyle();
            var backgroundColor = style.BackgroundColor.ToNative();
            var lineHeight = style.LineHeight.ToNative(context);
            var markerWidth = style.MarkerSize.Width.ToNative(context);
            var markerHeight = style.MarkerSize.Height.ToNative(context);
            return NativeObjectFactory.CreateTimeIndicatorViewInfo(backgroundColor, markerWidth, markerHeight, lineHeight);
        }

        /// <summary>
        /// Returns null when the view has no time ruler. Items is copied with ToList so the cell
        /// helper gets an IList it can cast and pass to containers.
        /// </summary>
        static TimeRulerViewInfo CreateTimeRulerViewInfo<T>(Context context, TimeRulerViewModel timeRuler, T dayView, IViewLoader timeRulerViewLoader, IViewLoader timeRulerHeaderViewLoader) where T : DayViewBase {
            if(timeRuler == null)
                return null;
            var dayViewProviderService = GetDayViewProviderService(dayView);
            var header = CreateTimeRulerHeaderContainerViewInfo(context, timeRuler.Header, dayView, timeRulerHeaderViewLoader, dayViewProviderService?.CreateTimeRulerHeaderViewProvider(dayView));
            var cells = CreateTimeRulerCellContainerViewInfo(context, timeRuler.Items.ToList(), dayView, timeRulerViewLoader, dayViewProviderService?.CreateTimeRulerCellViewProvider(dayView));
            return NativeObjectFactory.CreateTimeRulerViewInfo(header, cells);
        }

        /// <summary>
        /// Delimiter width and height are converted to native units with the context. Delimiter and
        /// background colors are converted without it.
        /// </summary>
        static TimeRulerCellViewInfo CreateTimeRulerCellViewInfo(Context context, TimeRulerCellViewModel vm) {
            var options = vm.DrawOptions;
            var backgroundColor = options.BackgroundColor.ToNative();
            var contentPadding = options.ContentPadding.ToNative(context);
            var delimiterWidth = options.DelimiterWidth.ToNative(context);
            var delimiterHeight = options.DelimiterHeight.ToNative(context);
            var delimiterColor = options.DelimiterColor.ToNative();
            var textInfo = CreateTextElementViewInfo(context, vm.TimeText, vm.TextDrawOptions);
            return NativeObjectFactory.CreateTimeRulerCellViewInfo(backgroundColor, contentPadding, delimiterWidth, delimiterHeight, delimiterColor, textInfo);
        }

        /// <summary>
        /// Reuses a recycled provider and container when the queues have them. Context, ParentView
        /// and Template on the provider, and ViewInfos, ViewProvider and ViewLoader on the
        /// container, are all reassigned, so those values never carry over from a previous use.
        /// ViewInfos holds the raw view models here, not native view infos.
        /// </summary>
        static TemplatedViewProviderContainer CreateTemplatedViewProviderContainer(Context context, ViewBase parentView, System.Collections.IList viewModels, Xamarin.Forms.DataTemplate template, IViewLoader viewLoader) {
            var viewProvider = GetRecycledInstance<TemplatedViewProvider>() ?? new TemplatedViewProvider();
            viewProvider.Context = context;
            viewProvider.ParentView = parentView;
            viewProvider.Template = template;

            var container = GetRecycledInstance<TemplatedViewProviderContainer>() ?? new TemplatedViewProviderContainer();
            container.ViewInfos = viewModels;
            container.ViewProvider = viewProvider;
            container.ViewLoader = viewLoader;
            return container;
        }

        /// <summary>
        /// The same as the templated factory, but it draws from and allocates the single-item
        /// container type, which has its own recycle queue keyed by its exact type.
        /// </summary>
        static SingleItemTemplatedViewProviderContainer CreateSingleItemTemplatedViewProviderContainer(Context context, ViewBase parentView, System.Collections.IList viewModels, Xamarin.Forms.DataTemplate template, IViewLoader viewLoader) {
            var viewProvider = GetRecycledInstance<TemplatedViewProvider>() ?? new TemplatedViewProvider();
            viewProvider.Context = context;
            viewProvider.ParentView = parentView;
            viewProvider.Template = template;

            var container = GetRecycledInstance<SingleItemTemplatedViewProviderContainer>() ?? new SingleItemTemplatedViewProviderContainer();
            container.ViewInfos = viewModels;
            container.ViewProvider = viewProvider;
            container.ViewLoader = viewLoader;
            return container;
        }

        /// <summary>
        /// Only the container is recycled. The custom provider is supplied by the caller.
        /// ViewModels gets the source models and ViewInfos gets the native infos the caller built,
        /// so both lists are expected to line up item for item.
        /// </summary>
        static CustomViewProviderContainer CreateCustomViewProviderContainer(System.Collections.IList viewModels, System.Collections.IList viewInfos, IViewLoader viewLoader, IViewProvider viewProvider) {
            var container = GetRecycledInstance<CustomViewProviderContainer>() ?? new CustomViewProviderContainer();
            container.ViewProvider = viewProvider;
            container.ViewLoader = viewLoader;
            container.ViewModels = viewModels;
            container.ViewInfos = viewInfos;
            return container;
        }

        /// <summary>
        /// The single-item counterpart of the custom factory, with its own recycle queue. Used for
        /// day-view date headers and all-day cells, where each container shows one item.
        /// </summary>
        static SingleItemCustomViewProviderContainer CreateSingleItemCustomViewProviderContainer(System.Collections.IList viewModels, System.Collections.IList viewInfos, IViewLoader viewLoader, IViewProvider viewProvider) {
            var container = GetRecycledInstance<SingleItemCustomViewProviderContainer>() ?? new SingleItemCustomViewProviderContainer();
            container.ViewProvider = viewProvider;
            container.ViewLoader = viewLoader;
            container.ViewModels = viewModels;
            container.ViewInfos = viewInfos;
            return container;
        }
    }
}
