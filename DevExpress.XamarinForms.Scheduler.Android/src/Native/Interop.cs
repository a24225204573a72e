// Binding of the interfaces through which the native scheduler views call back into the renderers.
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using Com.Devexpress.Scheduler.Views.Hittesting;
using DevExpress.XamarinAndroid.Scheduler.Visual.Data;

namespace DevExpress.XamarinAndroid.Scheduler.Interop {
	/// <summary>
	/// RequestContainers takes a scroll delta and returns container view infos;
	/// DayViewTopRowIndexChanged receives a fractional row index as a JNI double (D).
	/// </summary>
	[Register ("com/devexpress/xamarinandroid/scheduler/interop/INativeDayViewBaseInterop", "", "")]
	public interface INativeDayViewBaseInterop : IJavaObject, IJavaPeerable {
		[Register ("requestContainers", "(I)[Lcom/devexpress/xamarinandroid/scheduler/visual/data/DayContainerViewInfo;", "")]
		DayContainerViewInfo[] RequestContainers (int scrollDelta);
		[Register ("dayViewTopRowIndexChanged", "(D)V", "")]
		void DayViewTopRowIndexChanged (double rowIndex);
	}

	[Register ("com/devexpress/xamarinandroid/scheduler/interop/INativeMonthViewInterop", "", "")]
	public interface INativeMonthViewInterop : IJavaObject, IJavaPeerable {
		[Register ("requestWeekContainers", "(I)[Lcom/devexpress/xamarinandroid/scheduler/visual/data/WeekContainerViewInfo;", "")]
		WeekContainerViewInfo[] RequestWeekContainers (int scrollDelta);
		[Register ("updateAppointmentViewPort", "(D)Ljava/util/List;", "")]
		IList<WeekContainerViewInfo> UpdateAppointmentViewPort (double appointmentsViewPort);
		[Register ("requestReset", "()V", "")]
		void RequestReset ();
	}

	[Register ("com/devexpress/xamarinandroid/scheduler/interop/INativeIdleProvider", "", "")]
	public interface INativeIdleProvider : IJavaObject, IJavaPeerable {
		[Register ("idle", "()V", "")]
		void Idle ();
	}

	[Register ("com/devexpress/xamarinandroid/scheduler/interop/INativeGestureListener", "", "")]
	public interface INativeGestureListener : IJavaObject, IJavaPeerable {
		[Register ("tap", "(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V", "")]
		void Tap (SchedulerHitInfo hitInfo);
		[Register ("doubleTap", "(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V", "")]
		void DoubleTap (SchedulerHitInfo hitInfo);
		[Register ("longPress", "(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitInfo;)V", "")]
		void LongPress (SchedulerHitInfo hitInfo);
	}
}
