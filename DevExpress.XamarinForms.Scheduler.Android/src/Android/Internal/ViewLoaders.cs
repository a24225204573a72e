/*
 * Chooses a loader for each kind of scheduler element from that element's template. Elements
 * without a DataTemplate share one frame-time loader, and templated ones share one threaded
 * loader, which is taken from ViewInfoFactory's pool when one is available. Each Init method first
 * recycles both loaders and clears every property, so after InitForMonthView the all-day and time
 * ruler loaders stay null.
 */
using DevExpress.XamarinAndroid.Scheduler;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Scheduler.Android.Internal {
	public class ViewLoaders {
		/// <summary>
		/// Both are created lazily by CreateViewLoader, so there is at most one instance of each,
		/// shared by every property that needs that loader type.
		/// </summary>
		FrameTimeViewLoader frameTimeViewLoader;
		ThreadedViewLoader threadedViewLoader;

		public IViewLoader CellViewLoader { get; set; }
		public IViewLoader AppointmentViewLoader { get; set; }
		public IViewLoader DayHeaderViewLoader { get; set; }

		public IViewLoader AllDayCellViewLoader { get; set; }
		public IViewLoader AllDayAppointmentViewLoader { get; set; }

		public IViewLoader TimeRulerCellViewLoader { get; set; }
		public IViewLoader TimeRulerHeaderViewLoader { get; set; }

		public void InitForDayView(DayViewBase dayView) {
			Recycle();
			CellViewLoader = CreateViewLoader(dayView.CellTemplate);
			AppointmentViewLoader = CreateViewLoader(dayView.AppointmentTemplate);
			DayHeaderViewLoader = CreateViewLoader(dayView.HeaderItemTemplate);
			AllDayCellViewLoader = CreateViewLoader(dayView.AllDayCellTemplate);
			AllDayAppointmentViewLoader = CreateViewLoader(dayView.AllDayAppointmentTemplate);
			TimeRulerCellViewLoader = CreateViewLoader(dayView.TimeRulerCellTemplate);
			TimeRulerHeaderViewLoader = CreateViewLoader(dayView.TimeRulerHeaderTemplate);
		}

		public void InitForMonthView(MonthView monthView) {
			Recycle();
			CellViewLoader = CreateViewLoader(monthView.CellTemplate);
			AppointmentViewLoader = CreateViewLoader(monthView.AppointmentTemplate);
			DayHeaderViewLoader = CreateViewLoader(monthView.HeaderItemTemplate);
		}

		void Recycle() {
			if (frameTimeViewLoader != null) {
				frameTimeViewLoader.Recycle();
				frameTimeViewLoader = null;
			}
			if (threadedViewLoader != null) {
				threadedViewLoader.Recycle();
				threadedViewLoader = null;
			}
			// The properties may still reference the loaders that were just recycled, so they are
			// cleared too.
			CellViewLoader = null;
			AppointmentViewLoader = null;
			DayHeaderViewLoader = null;
			AllDayCellViewLoader = null;
			AllDayAppointmentViewLoader = null;
			TimeRulerCellViewLoader = null;
			TimeRulerHeaderViewLoader = null;
		}

		IViewLoader CreateViewLoader(DataTemplate dataTemplate) {
			if (dataTemplate == null) {
				if (frameTimeViewLoader == null)
					frameTimeViewLoader = NativeObjectFactory.CreateFrameTimeViewLoader();
				return frameTimeViewLoader;
			}
			if (threadedViewLoader == null) {
				threadedViewLoader = ViewInfoFactory.GetRecycledInstance<ThreadedViewLoader>();
				if (threadedViewLoader == null)
					threadedViewLoader = new ThreadedViewLoader();
				// A pooled instance still carries its recycled flag, so the flag is reset before
				// the instance is reused.
				threadedViewLoader.IsRecycled = false;
			}
			return threadedViewLoader;
		}
	}
}
