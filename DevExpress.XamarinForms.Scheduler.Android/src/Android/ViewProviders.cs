/*
 * Defines extension points for supplying custom view providers per scheduler view type.
 * ViewProviderService holds a lazily created static registry keyed by Type and shared by all
 * subclasses. The day-based and month services expose one virtual factory method per visual
 * element kind, and every one of them returns null here. The Day, Week and WorkWeek services only
 * close the generic base over their view type.
 */
namespace DevExpress.XamarinForms.Scheduler.Android {
    using System;
    using System.Collections.Generic;

    public class ViewProviderService {
        protected internal static Dictionary<Type, ViewProviderService> Services {
            // The dictionary is created on first access and is the same instance for every
            // subclass.
            get { return services ?? (services = new Dictionary<Type, ViewProviderService>()); }
        }
        static Dictionary<Type, ViewProviderService> services;
    }

    public class DayViewProviderServiceBase<T> : ViewProviderService where T : DayViewBase {
        /// <summary>
        /// Subclasses override these factories to supply providers; the base versions return null.
        /// </summary>
        public virtual IViewProvider CreateCellViewProvider(T dayView) {
            return null;
        }
        public virtual IViewProvider CreateAppointmentViewProvider(T dayView) {
            return null;
        }
        public virtual IViewProvider CreateDateHeaderViewProvider(T dayView) {
            return null;
        }
        public virtual IViewProvider CreateAllDayCellViewProvider(T dayView) {
            return null;
        }
        public virtual IViewProvider CreateAllDayAppointmentViewProvider(T dayView) {
            return null;
        }
        public virtual IViewProvider CreateTimeRulerCellViewProvider(T dayView) {
            return null;
        }
        public virtual IViewProvider CreateTimeRulerHeaderViewProvider(T dayView) {
            return null;
        }
    }

    public class MonthViewProviderService : ViewProviderService {
        /// <summary>
        /// Month counterparts of the day-view factories, limited to cells, appointments and date
        /// headers.
        /// </summary>
        public virtual IViewProvider CreateCellViewProvider(MonthView monthView) {
            return null;
        }
        public virtual IViewProvider CreateAppointmentViewProvider(MonthView monthView) {
            return null;
        }
        public virtual IViewProvider CreateDateHeaderViewProvider(MonthView monthView) {
            return null;
        }
    }

    public class DayViewProviderService : DayViewProviderServiceBase<DayView> {
    }

    public class WeekViewProviderService : DayViewProviderServiceBase<WeekView> {
    }

    public class WorkWeekViewProviderService : DayViewProviderServiceBase<WorkWeekView> {
    }
}
