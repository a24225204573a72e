/*
 * Connects the Xamarin.Forms MonthView element to a native Android month view. The renderer
 * creates the native view, subscribes to the element's ApplyChanges and RequestNativeIdle events,
 * and registers itself as the native view's interop, idle and gesture callback. A full layout is
 * rebuilt through ViewInfoFactory.CreateMonthViewInfo. While scrolling, RequestWeekContainers
 * moves the element with resets held back, keeps the update descriptor that navigation produces,
 * and builds view infos only for the week containers it lists. Native hit info becomes gesture
 * event args by polling a queue of indices in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Com.Devexpress.Scheduler.Model;
using Com.Devexpress.Scheduler.Utils;
using Com.Devexpress.Scheduler.Views;
using Com.Devexpress.Scheduler.Views.Hittesting;
using DevExpress.XamarinAndroid.Scheduler.Interop;
using DevExpress.XamarinAndroid.Scheduler.Visual;
using DevExpress.XamarinAndroid.Scheduler.Visual.Data;
using DevExpress.XamarinForms.Scheduler.Android.Internal;
using DevExpress.XamarinForms.Scheduler.Droid.Internal;
using DevExpress.XamarinForms.Scheduler.Internal;
using NativeMonthView = DevExpress.XamarinAndroid.Scheduler.Visual.MonthView;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Scheduler.MonthView), typeof(DevExpress.XamarinForms.Scheduler.Android.MonthViewRenderer))]

namespace DevExpress.XamarinForms.Scheduler.Android {
	public class MonthViewRenderer : SchedulerViewRenderer<MonthView, NativeMonthView>, INativeMonthViewInterop,
		INativeGestureListener, INativeIdleProvider {
		/// <summary>
		/// While true, OnApplyChanges stores the descriptor instead of resetting the layout; it is
		/// set only for the span of RequestWeekContainers.
		/// </summary>
		bool disableApplyChanges;
		/// <summary>
		/// Descriptor caught during navigation; it stays null if navigation raised no ApplyChanges,
		/// and it is cleared once consumed.
		/// </summary>
		UpdateDescriptor currentUpdateDescriptor;
		/// <summary>
		/// Passed by ref to CreateMonthViewInfo, so the factory may replace it; whichever instance
		/// results is then reused for single week containers.
		/// </summary>
		ViewLoaders viewLoaders = new ViewLoaders();
		public MonthViewRenderer(Context context) : base(context) { }
		/// <summary>
		/// SetNativeControl and the event subscriptions come before OnInitialized, so if
		/// initialization raises ApplyChanges, Control is already set when OnApplyChanges uses it.
		/// </summary>
		protected override void InitializeNativeView(MonthView element) { 
			NativeMonthView view = new NativeMonthView(Context);
			element.UseWideExtraRanges = true;
			element.ApplyChanges += OnApplyChanges;
			element.RequestNativeIdle += OnRequestNativeIdle;
			SetNativeControl(view);
			element.OnInitialized();
			view.SetNativeMonthViewInterop(this);
			view.SetNativeIdleProvider(this);
			view.SetNativeGestureListener(this);
		}
		/// <summary>
		/// Unsubscribes only while Element is still attached, then lets the base class dispose the
		/// rest.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(Element != null) {
				Element.ApplyChanges -= OnApplyChanges;
				Element.RequestNativeIdle -= OnRequestNativeIdle;
			}
			base.Dispose(disposing);
		}
		void OnApplyChanges(object sender, UpdateDescriptorEventArgs e) {
			if(disableApplyChanges) {
				currentUpdateDescriptor = e.UpdateDescriptor;
				return;
			}
			// Outside navigation, every change rebuilds the whole month layout.
			Control.ResetLayout(ViewInfoFactory.CreateMonthViewInfo(Context, Element, ref viewLoaders));
		}
		void OnRequestNativeIdle(object sender, EventArgs e) {
			Control.RequestIdle();
		}
		#region INativeIdleProvider
		void INativeIdleProvider.Idle() {
			Element.RaiseIdle();
		}
		#endregion
		#region INativeGestureListener
		void INativeGestureListener.Tap(SchedulerHitInfo hitInfo) {
			SchedulerGestureEventArgs eventArgs = ConvertHitInfoToEventArgs(hitInfo);
			if(eventArgs != null) {
				Element.RaiseTapEvent(eventArgs);
			}
		}
		void INativeGestureListener.DoubleTap(SchedulerHitInfo hitInfo) {
			SchedulerGestureEventArgs eventArgs = ConvertHitInfoToEventArgs(hitInfo);
			if(eventArgs != null) {
				Element.RaiseDoubleTapEvent(eventArgs);
			}
		}
		void INativeGestureListener.LongPress(SchedulerHitInfo hitInfo) {
			SchedulerGestureEventArgs eventArgs = ConvertHitInfoToEventArgs(hitInfo);
			if(eventArgs != null) {
				Element.RaiseLongPressEvent(eventArgs);
			}
		}
		#endregion
		/// <summary>
		/// Indices are polled in order: the container logical index, then a cell index (not in the
		/// all-day area), then an appointment id (all-day) or position (otherwise). For example, a
		/// month-view appointment tap yields week, cell, appointment index. A hit outside cells and
		/// appointments returns args carrying only the point.
		/// </summary>
		SchedulerGestureEventArgs ConvertHitInfoToEventArgs(SchedulerHitInfo hitInfo) {
			// Hit coordinates arrive in pixels and are converted to Forms device-independent
			// units.
			Xamarin.Forms.Point point = new Xamarin.Forms.Point(Xamarin.Forms.Platform.Android.ContextExtensions.FromPixels(Context, hitInfo.X), Xamarin.Forms.Platform.Android.ContextExtensions.FromPixels(Context, hitInfo.Y));
			bool isInCell = hitInfo.HitTest == SchedulerHitTest.Cell || hitInfo.HitTest == SchedulerHitTest.AllDayAreaCell;
			bool isInAppointment = hitInfo.HitTest == SchedulerHitTest.Appointment || hitInfo.HitTest == SchedulerHitTest.AllDayAreaAppointment;
			bool inAllDayArea = hitInfo.HitTest == SchedulerHitTest.AllDayAreaCell || hitInfo.HitTest == SchedulerHitTest.AllDayAreaAppointment;
			if(!isInCell && !isInAppointment)
				return new SchedulerGestureEventArgs(point);
			DateTimeRange interval;
			ICellContainerViewModel containerViewModel = null;
			var viewModel = Element.VisualData;
			// This is a logical index, not a list position, so each branch maps it to a position
			// by searching on LogicalIndex.
			int containerLogicalIndex = (int)hitInfo.Indices.Poll();
			if(viewModel is DayViewVisualData dayViewModel) {
				if(inAllDayArea) {
					// An all-day container has no per-cell index; the interval spans the whole
					// container.
					int containerIndex = dayViewModel.AllDayCellContainers.BinarySearch(containerLogicalIndex, vm => vm.LogicalIndex);
					containerViewModel = dayViewModel.AllDayCellContainers[containerIndex];
					interval = containerViewModel.Interval;
				} else {
					int containerIndex = dayViewModel.CellContainers.BinarySearch(containerLogicalIndex, vm => vm.LogicalIndex);
					containerViewModel = dayViewModel.CellContainers[containerIndex];
					int cellIndex = (int)hitInfo.Indices.Poll();
					interval = containerViewModel.Cells[cellIndex].Interval;
				}
			} else if(viewModel is MonthViewVisualData monthViewModel) {
				int weekIndex = monthViewModel.Weeks.BinarySearch(containerLogicalIndex, vm => vm.LogicalIndex);
				containerViewModel = monthViewModel.Weeks[weekIndex];
				interval = containerViewModel.Cells[(int)hitInfo.Indices.Poll()].Interval;
			} else
				return new SchedulerGestureEventArgs(point);
			var intervalInfo = new IntervalInfo(interval.Start, interval.End, inAllDayArea);
			if(isInAppointment) {
				AppointmentViewModel appointmentViewModel;
				if(inAllDayArea) {
					// All-day appointments are matched by id; SingleOrDefault gives null if none
					// matches.
					long id = (long)hitInfo.Indices.Poll();
					appointmentViewModel = containerViewModel.Appointments.SingleOrDefault(aptVm => aptVm.Id == id);
				} else
					appointmentViewModel = containerViewModel.Appointments[(int)hitInfo.Indices.Poll()];
				return new SchedulerGestureEventArgs(point, intervalInfo, new AppointmentInfo(appointmentViewModel.Appointment));
			} else
				return new SchedulerGestureEventArgs(point, intervalInfo, null);
		}
		#region INativeMonthViewInterop
		/// <summary>
		/// A positive delta navigates forward; zero or negative navigates backward by its
		/// magnitude, e.g. -2 calls NavigateBackward(2). Resets are suppressed so the resulting
		/// ApplyChanges only records its descriptor here.
		/// </summary>
		WeekContainerViewInfo[] INativeMonthViewInterop.RequestWeekContainers(int scrollDelta) {
			disableApplyChanges = true;
			if(scrollDelta > 0) {
				Element.NavigateForward(scrollDelta);
			} else {
				Element.NavigateBackward(-scrollDelta);
			}
			// No descriptor means navigation changed nothing, so the native view gets an empty
			// array.
			if(currentUpdateDescriptor == null) {
				disableApplyChanges = false;
				return new WeekContainerViewInfo[0];
			}
			List<WeekContainerViewInfo> infos = new List<WeekContainerViewInfo>(currentUpdateDescriptor.NewContainers.Count);
			MonthView monthView = Element;
			var viewModel = monthView.VisualData as MonthViewVisualData;
			IList<MonthCellContainerViewModel> allWeeks = viewModel.Weeks;
			int weekCount = allWeeks.Count;
			for(int i = 0; i < weekCount; i++) {
				MonthCellContainerViewModel weektVm = allWeeks[i];
				// Only weeks that the descriptor marks as new are invalidated and rebuilt; the
				// others stay as the native view already has them.
				if(currentUpdateDescriptor.NewContainers.Contains(weektVm.LogicalIndex)) {
					weektVm.Invalidate();
					WeekContainerViewInfo weekContainerViewInfo = ViewInfoFactory.CreateWeekContainerViewInfo(Context, monthView, weektVm, viewLoaders);
					infos.Add(weekContainerViewInfo);
				}
			}
			disableApplyChanges = false;
			// Cleared so a later navigation that raises no change cannot reuse a stale descriptor.
			currentUpdateDescriptor = null;
			return infos.ToArray();
		}
		/// <summary>
		/// Stores the new viewport on the visual data, then invalidates and rebuilds every week,
		/// since each week's appointment layout may depend on it.
		/// </summary>
		IList<WeekContainerViewInfo> INativeMonthViewInterop.UpdateAppointmentViewPort(double appointmentsViewPort) {
			MonthView monthView = Element;
			var viewModel = monthView.VisualData as MonthViewVisualData;
			viewModel.AppointmentsViewPort = appointmentsViewPort;
			IList<MonthCellContainerViewModel> allWeeks = viewModel.Weeks;
			IList<WeekContainerViewInfo> infos = new List<WeekContainerViewInfo>(allWeeks.Count);
			for(int i = 0; i < allWeeks.Count; i++) {
				var weektVm = allWeeks[i];
				weektVm.Invalidate();
				WeekContainerViewInfo weekContainerViewInfo = ViewInfoFactory.CreateWeekContainerViewInfo(Context, monthView, weektVm, viewLoaders);
				infos.Add(weekContainerViewInfo);
			}
			return infos;
		}
		/// <summary>
		/// Same full rebuild as OnApplyChanges, but done whenever the native view asks, whatever
		/// the value of disableApplyChanges.
		/// </summary>
		void INativeMonthViewInterop.RequestReset() {
			Control.ResetLayout(ViewInfoFactory.CreateMonthViewInfo(Context, Element, ref viewLoaders));
		}
		#endregion
	}
}
