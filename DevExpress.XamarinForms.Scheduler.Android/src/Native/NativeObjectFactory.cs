// Binding of the native scheduler's factory of view infos, view provider containers and view loaders.
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using DevExpress.XamarinAndroid.Scheduler.Visual.Data;

namespace DevExpress.XamarinAndroid.Scheduler {
	[global::Android.Runtime.Register ("com/devexpress/xamarinandroid/scheduler/NativeObjectFactory", DoNotGenerateAcw=true)]
	public static class NativeObjectFactory {
		/// <summary>
		/// Static-method lookup for the Java factory class, shared by every call through Invoke.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/xamarinandroid/scheduler/NativeObjectFactory", typeof (NativeObjectFactory));

		/// <summary>
		/// Calls a static Java method by its "name.signature" id and wraps the result;
		/// TransferLocalRef hands the returned local reference to the wrapper, so callers own no
		/// JNI reference afterwards.
		/// </summary>
		static unsafe T Invoke<T> (string id, JniArgumentValue* args) where T : class, IJavaObject
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod (id, args);
			return global::Java.Lang.Object.GetObject<T> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Null objects become a zero handle, which Java receives as null.
		/// </summary>
		static IntPtr ToHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		/// <summary>
		/// Signature order: time ruler, Java list of containers, time indicator, then a boolean (Z)
		/// and three ints (I); reordering the C# arguments needs the array and the id string
		/// changed together.
		/// </summary>
		[Register ("createDayViewInfo", "(Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerViewInfo;Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeIndicatorViewInfo;ZIII)Lcom/devexpress/xamarinandroid/scheduler/visual/data/DayViewInfoBase;", "")]
		public static unsafe DayViewInfoBase CreateDayViewInfo (TimeRulerViewInfo timeRuler, IList<DayContainerViewInfo> containers, TimeIndicatorViewInfo timeIndicator, bool isScrollable, int cellMinHeight, int maxAllDayAppointmentHeight, int maxAllDayAppointmentRowCount)
		{
			// The managed list is turned into a local Java list reference before the call.
			IntPtr native_containers = global::Android.Runtime.JavaList<DayContainerViewInfo>.ToLocalJniHandle (containers);
			// The try begins only after the list reference exists, so the finally always has a
			// handle to free.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (ToHandle (timeRuler));
				__args [1] = new JniArgumentValue (native_containers);
				__args [2] = new JniArgumentValue (ToHandle (timeIndicator));
				__args [3] = new JniArgumentValue (isScrollable);
				__args [4] = new JniArgumentValue (cellMinHeight);
				__args [5] = new JniArgumentValue (maxAllDayAppointmentHeight);
				__args [6] = new JniArgumentValue (maxAllDayAppointmentRowCount);
				return Invoke<DayViewInfoBase> ("createDayViewInfo.(Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerViewInfo;Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeIndicatorViewInfo;ZIII)Lcom/devexpress/xamarinandroid/scheduler/visual/data/DayViewInfoBase;", __args);
			} finally {
				// Freed after the call returns or throws, so repeated calls do not pile up local
				// references in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_containers);
			}
		}

		/// <summary>
		/// Returns the declared Java base type SchedulerViewInfoBase, unlike CreateDayViewInfo,
		/// which returns DayViewInfoBase.
		/// </summary>
		[Register ("createMonthViewInfo", "(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;III)Lcom/devexpress/xamarinandroid/scheduler/visual/data/SchedulerViewInfoBase;", "")]
		public static unsafe SchedulerViewInfoBase CreateMonthViewInfo (IList<WeekContainerViewInfo> weeks, IViewProviderContainer headers, int weekCount, int appointmentHeight, int dateHeaderHeight)
		{
			// Same local-list pattern as CreateDayViewInfo: converted here, freed in the finally.
			IntPtr native_weeks = global::Android.Runtime.JavaList<WeekContainerViewInfo>.ToLocalJniHandle (weeks);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_weeks);
				// A null header container is passed as Java null.
				__args [1] = new JniArgumentValue (ToHandle (headers));
				__args [2] = new JniArgumentValue (weekCount);
				__args [3] = new JniArgumentValue (appointmentHeight);
				__args [4] = new JniArgumentValue (dateHeaderHeight);
				return Invoke<SchedulerViewInfoBase> ("createMonthViewInfo.(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;III)Lcom/devexpress/xamarinandroid/scheduler/visual/data/SchedulerViewInfoBase;", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_weeks);
			}
		}

		/// <summary>
		/// Seven arguments: the logical index (I), four cell and appointment infos for the all-day
		/// area and the time area, the date header container, and isToday as a JNI boolean (Z).
		/// </summary>
		[Register ("createDayContainerViewInfo", "(ILcom/devexpress/xamarinandroid/scheduler/visual/data/CellContainerViewInfo;Lcom/devexpress/xamarinandroid/scheduler/visual/data/AppointmentContainerViewInfo;Lcom/devexpress/xamarinandroid/scheduler/visual/data/CellContainerViewInfo;Lcom/devexpress/xamarinandroid/scheduler/visual/data/AppointmentContainerViewInfo;Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;Z)Lcom/devexpress/xamarinandroid/scheduler/visual/data/DayContainerViewInfo;", "")]
		public static unsafe DayContainerViewInfo CreateDayContainerViewInfo (int logicalIndex, CellContainerViewInfo allDayCells, AppointmentContainerViewInfo allDayAppointments, CellContainerViewInfo cells, AppointmentContainerViewInfo appointments, IViewProviderContainer dateHeader, bool isToday)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			// The logical index leads the signature; each object argument that follows may be
			// null.
			__args [0] = new JniArgumentValue (logicalIndex);
			__args [1] = new JniArgumentValue (ToHandle (allDayCells));
			__args [2] = new JniArgumentValue (ToHandle (allDayAppointments));
			__args [3] = new JniArgumentValue (ToHandle (cells));
			__args [4] = new JniArgumentValue (ToHandle (appointments));
			__args [5] = new JniArgumentValue (ToHandle (dateHeader));
			__args [6] = new JniArgumentValue (isToday);
			return Invoke<DayContainerViewInfo> ("createDayContainerViewInfo.(ILcom/devexpress/xamarinandroid/scheduler/visual/data/CellContainerViewInfo;Lcom/devexpress/xamarinandroid/scheduler/visual/data/AppointmentContainerViewInfo;Lcom/devexpress/xamarinandroid/scheduler/visual/data/CellContainerViewInfo;Lcom/devexpress/xamarinandroid/scheduler/visual/data/AppointmentContainerViewInfo;Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;Z)Lcom/devexpress/xamarinandroid/scheduler/visual/data/DayContainerViewInfo;", __args);
		}

		/// <summary>
		/// Week containers take only a logical index, cells and appointments, with no all-day area
		/// or header.
		/// </summary>
		[Register ("createWeekContainerViewInfo", "(ILcom/devexpress/xamarinandroid/scheduler/visual/data/CellContainerViewInfo;Lcom/devexpress/xamarinandroid/scheduler/visual/data/AppointmentContainerViewInfo;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/WeekContainerViewInfo;", "")]
		public static unsafe WeekContainerViewInfo CreateWeekContainerViewInfo (int logicalIndex, CellContainerViewInfo cells, AppointmentContainerViewInfo appointments)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (logicalIndex);
			__args [1] = new JniArgumentValue (ToHandle (cells));
			__args [2] = new JniArgumentValue (ToHandle (appointments));
			return Invoke<WeekContainerViewInfo> ("createWeekContainerViewInfo.(ILcom/devexpress/xamarinandroid/scheduler/visual/data/CellContainerViewInfo;Lcom/devexpress/xamarinandroid/scheduler/visual/data/AppointmentContainerViewInfo;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/WeekContainerViewInfo;", __args);
		}

		/// <summary>
		/// The plain cell container takes only the view provider container, no cell count.
		/// </summary>
		[Register ("createCellContainerViewInfo", "(Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/CellContainerViewInfo;", "")]
		public static unsafe CellContainerViewInfo CreateCellContainerViewInfo (IViewProviderContainer cells)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (ToHandle (cells));
			return Invoke<CellContainerViewInfo> ("createCellContainerViewInfo.(Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/CellContainerViewInfo;", __args);
		}

		/// <summary>
		/// Unlike CreateCellContainerViewInfo, the all-day variant also passes cellsCount as a
		/// leading int.
		/// </summary>
		[Register ("createAllDayCellContainerViewInfo", "(ILcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/CellContainerViewInfo;", "")]
		public static unsafe CellContainerViewInfo CreateAllDayCellContainerViewInfo (int cellsCount, IViewProviderContainer cells)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (cellsCount);
			__args [1] = new JniArgumentValue (ToHandle (cells));
			return Invoke<CellContainerViewInfo> ("createAllDayCellContainerViewInfo.(ILcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/CellContainerViewInfo;", __args);
		}

		/// <summary>
		/// Positions go across as a Java list, the cell count as a leading int and the appointment
		/// views as a provider container.
		/// </summary>
		[Register ("createAppointmentContainerViewInfo", "(ILjava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/AppointmentContainerViewInfo;", "")]
		public static unsafe AppointmentContainerViewInfo CreateAppointmentContainerViewInfo (int cellsCount, IList<AppointmentPositionViewInfo> positions, IViewProviderContainer appointments)
		{
			// Converted and freed the same way as the other list arguments.
			IntPtr native_positions = global::Android.Runtime.JavaList<AppointmentPositionViewInfo>.ToLocalJniHandle (positions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (cellsCount);
				__args [1] = new JniArgumentValue (native_positions);
				__args [2] = new JniArgumentValue (ToHandle (appointments));
				return Invoke<AppointmentContainerViewInfo> ("createAppointmentContainerViewInfo.(ILjava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/AppointmentContainerViewInfo;", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_positions);
			}
		}

		/// <summary>
		/// Combines a header container info and a cell container info; either may be null.
		/// </summary>
		[Register ("createTimeRulerViewInfo", "(Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerHeaderContainerViewInfo;Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerCellContainerViewInfo;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerViewInfo;", "")]
		public static unsafe TimeRulerViewInfo CreateTimeRulerViewInfo (TimeRulerHeaderContainerViewInfo header, TimeRulerCellContainerViewInfo cells)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (ToHandle (header));
			__args [1] = new JniArgumentValue (ToHandle (cells));
			return Invoke<TimeRulerViewInfo> ("createTimeRulerViewInfo.(Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerHeaderContainerViewInfo;Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerCellContainerViewInfo;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerViewInfo;", __args);
		}

		/// <summary>
		/// The width goes first as an int; no conversion from managed units happens here.
		/// </summary>
		[Register ("createTimeRulerCellContainerViewInfo", "(ILcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerCellContainerViewInfo;", "")]
		public static unsafe TimeRulerCellContainerViewInfo CreateTimeRulerCellContainerViewInfo (int width, IViewProviderContainer cells)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (ToHandle (cells));
			return Invoke<TimeRulerCellContainerViewInfo> ("createTimeRulerCellContainerViewInfo.(ILcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerCellContainerViewInfo;", __args);
		}

		/// <summary>
		/// Same shape as the time ruler cell container: width first, then the provider container.
		/// </summary>
		[Register ("createTimeRulerHeaderContainerViewInfo", "(ILcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerHeaderContainerViewInfo;", "")]
		public static unsafe TimeRulerHeaderContainerViewInfo CreateTimeRulerHeaderContainerViewInfo (int width, IViewProviderContainer header)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (ToHandle (header));
			return Invoke<TimeRulerHeaderContainerViewInfo> ("createTimeRulerHeaderContainerViewInfo.(ILcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerHeaderContainerViewInfo;", __args);
		}

		/// <summary>
		/// Each provider-container factory takes a Java list of item view infos plus a view loader
		/// and returns a container wrapped through IViewProviderContainerInvoker.
		/// </summary>
		[Register ("createDateHeaderViewProviderContainer", "(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewLoader;)Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;", "")]
		public static unsafe IViewProviderContainer CreateDateHeaderViewProviderContainer (IList<ItemViewInfo> viewInfos, IViewLoader viewLoader)
		{
			// The list reference lives only for this call and is freed in the finally.
			IntPtr native_viewInfos = global::Android.Runtime.JavaList<ItemViewInfo>.ToLocalJniHandle (viewInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_viewInfos);
				__args [1] = new JniArgumentValue (ToHandle (viewLoader));
				return Invoke<IViewProviderContainer> ("createDateHeaderViewProviderContainer.(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewLoader;)Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_viewInfos);
			}
		}

		/// <summary>
		/// Same argument pattern as the date header container; only the Java method differs.
		/// </summary>
		[Register ("createMonthHeaderViewProviderContainer", "(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewLoader;)Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;", "")]
		public static unsafe IViewProviderContainer CreateMonthHeaderViewProviderContainer (IList<ItemViewInfo> viewInfos, IViewLoader viewLoader)
		{
			IntPtr native_viewInfos = global::Android.Runtime.JavaList<ItemViewInfo>.ToLocalJniHandle (viewInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_viewInfos);
				__args [1] = new JniArgumentValue (ToHandle (viewLoader));
				return Invoke<IViewProviderContainer> ("createMonthHeaderViewProviderContainer.(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewLoader;)Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_viewInfos);
			}
		}

		/// <summary>
		/// Cell containers for month day cells use the same list-and-loader arguments.
		/// </summary>
		[Register ("createMonthDayCellViewProviderContainer", "(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewLoader;)Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;", "")]
		public static unsafe IViewProviderContainer CreateMonthDayCellViewProviderContainer (IList<ItemViewInfo> viewInfos, IViewLoader viewLoader)
		{
			IntPtr native_viewInfos = global::Android.Runtime.JavaList<ItemViewInfo>.ToLocalJniHandle (viewInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_viewInfos);
				__args [1] = new JniArgumentValue (ToHandle (viewLoader));
				return Invoke<IViewProviderContainer> ("createMonthDayCellViewProviderContainer.(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewLoader;)Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_viewInfos);
			}
		}

		/// <summary>
		/// Same pattern for day view cells; a null loader becomes Java null.
		/// </summary>
		[Register ("createDayCellViewProviderContainer", "(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewLoader;)Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;", "")]
		public static unsafe IViewProviderContainer CreateDayCellViewProviderContainer (IList<ItemViewInfo> viewInfos, IViewLoader viewLoader)
		{
			IntPtr native_viewInfos = global::Android.Runtime.JavaList<ItemViewInfo>.ToLocalJniHandle (viewInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_viewInfos);
				__args [1] = new JniArgumentValue (ToHandle (viewLoader));
				return Invoke<IViewProviderContainer> ("createDayCellViewProviderContainer.(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewLoader;)Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_viewInfos);
			}
		}

		/// <summary>
		/// Same pattern for the all-day area's cells.
		/// </summary>
		[Register ("createAllDayCellViewProviderContainer", "(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewLoader;)Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;", "")]
		public static unsafe IViewProviderContainer CreateAllDayCellViewProviderContainer (IList<ItemViewInfo> viewInfos, IViewLoader viewLoader)
		{
			IntPtr native_viewInfos = global::Android.Runtime.JavaList<ItemViewInfo>.ToLocalJniHandle (viewInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_viewInfos);
				__args [1] = new JniArgumentValue (ToHandle (viewLoader));
				return Invoke<IViewProviderContainer> ("createAllDayCellViewProviderContainer.(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewLoader;)Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_viewInfos);
			}
		}

		/// <summary>
		/// Same pattern for appointments in the time area.
		/// </summary>
		[Register ("createDayAppointmentViewProviderContainer", "(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewLoader;)Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;", "")]
		public static unsafe IViewProviderContainer CreateDayAppointmentViewProviderContainer (IList<ItemViewInfo> viewInfos, IViewLoader viewLoader)
		{
			IntPtr native_viewInfos = global::Android.Runtime.JavaList<ItemViewInfo>.ToLocalJniHandle (viewInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_viewInfos);
				__args [1] = new JniArgumentValue (ToHandle (viewLoader));
				return Invoke<IViewProviderContainer> ("createDayAppointmentViewProviderContainer.(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewLoader;)Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_viewInfos);
			}
		}

		/// <summary>
		/// Same pattern for appointments in the all-day area.
		/// </summary>
		[Register ("createAllDayAppointmentViewProviderContainer", "(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewLoader;)Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;", "")]
		public static unsafe IViewProviderContainer CreateAllDayAppointmentViewProviderContainer (IList<ItemViewInfo> viewInfos, IViewLoader viewLoader)
		{
			IntPtr native_viewInfos = global::Android.Runtime.JavaList<ItemViewInfo>.ToLocalJniHandle (viewInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_viewInfos);
				__args [1] = new JniArgumentValue (ToHandle (viewLoader));
				return Invoke<IViewProviderContainer> ("createAllDayAppointmentViewProviderContainer.(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewLoader;)Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_viewInfos);
			}
		}

		/// <summary>
		/// Same pattern for time ruler cells.
		/// </summary>
		[Register ("createTimeRulerCellViewProviderContainer", "(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewLoader;)Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;", "")]
		public static unsafe IViewProviderContainer CreateTimeRulerCellViewProviderContainer (IList<ItemViewInfo> viewInfos, IViewLoader viewLoader)
		{
			IntPtr native_viewInfos = global::Android.Runtime.JavaList<ItemViewInfo>.ToLocalJniHandle (viewInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_viewInfos);
				__args [1] = new JniArgumentValue (ToHandle (viewLoader));
				return Invoke<IViewProviderContainer> ("createTimeRulerCellViewProviderContainer.(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewLoader;)Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_viewInfos);
			}
		}

		/// <summary>
		/// Same pattern for time ruler headers, the last of the list-and-loader factories.
		/// </summary>
		[Register ("createTimeRulerHeaderViewProviderContainer", "(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewLoader;)Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;", "")]
		public static unsafe IViewProviderContainer CreateTimeRulerHeaderViewProviderContainer (IList<ItemViewInfo> viewInfos, IViewLoader viewLoader)
		{
			IntPtr native_viewInfos = global::Android.Runtime.JavaList<ItemViewInfo>.ToLocalJniHandle (viewInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_viewInfos);
				__args [1] = new JniArgumentValue (ToHandle (viewLoader));
				return Invoke<IViewProviderContainer> ("createTimeRulerHeaderViewProviderContainer.(Ljava/util/List;Lcom/devexpress/xamarinandroid/scheduler/IViewLoader;)Lcom/devexpress/xamarinandroid/scheduler/IViewProviderContainer;", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_viewInfos);
			}
		}

		/// <summary>
		/// Six int arguments (IIIIII) go across unchanged, followed by the text element; only the
		/// text can be null.
		/// </summary>
		[Register ("createMonthCellViewInfo", "(IIIIIILcom/devexpress/xamarinandroid/scheduler/visual/data/TextElementViewInfo;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/MonthCellViewInfo;", "")]
		public static unsafe MonthCellViewInfo CreateMonthCellViewInfo (int borderThickness, int backgroundColor, int alternateBackgroundColor, int leftBorderColor, int bottomBorderColor, int dayNumberHeight, TextElementViewInfo text)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			// Argument order follows the signature: border thickness, both backgrounds, both
			// border colors, then dayNumberHeight.
			__args [0] = new JniArgumentValue (borderThickness);
			__args [1] = new JniArgumentValue (backgroundColor);
			__args [2] = new JniArgumentValue (alternateBackgroundColor);
			__args [3] = new JniArgumentValue (leftBorderColor);
			__args [4] = new JniArgumentValue (bottomBorderColor);
			__args [5] = new JniArgumentValue (dayNumberHeight);
			__args [6] = new JniArgumentValue (ToHandle (text));
			return Invoke<MonthCellViewInfo> ("createMonthCellViewInfo.(IIIIIILcom/devexpress/xamarinandroid/scheduler/visual/data/TextElementViewInfo;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/MonthCellViewInfo;", __args);
		}

		/// <summary>
		/// Four plain ints; no object arguments, so no handle conversion.
		/// </summary>
		[Register ("createDayCellViewInfo", "(IIII)Lcom/devexpress/xamarinandroid/scheduler/visual/data/CellViewInfo;", "")]
		public static unsafe CellViewInfo CreateDayCellViewInfo (int borderThickness, int backgroundColor, int leftBorderColor, int bottomBorderColor)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (borderThickness);
			__args [1] = new JniArgumentValue (backgroundColor);
			__args [2] = new JniArgumentValue (leftBorderColor);
			__args [3] = new JniArgumentValue (bottomBorderColor);
			return Invoke<CellViewInfo> ("createDayCellViewInfo.(IIII)Lcom/devexpress/xamarinandroid/scheduler/visual/data/CellViewInfo;", __args);
		}

		/// <summary>
		/// Like CreateDayCellViewInfo with a trailing minHeight int.
		/// </summary>
		[Register ("createAllDayCellViewInfo", "(IIIII)Lcom/devexpress/xamarinandroid/scheduler/visual/data/CellViewInfo;", "")]
		public static unsafe CellViewInfo CreateAllDayCellViewInfo (int borderThickness, int backgroundColor, int leftBorderColor, int bottomBorderColor, int minHeight)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (borderThickness);
			__args [1] = new JniArgumentValue (backgroundColor);
			__args [2] = new JniArgumentValue (leftBorderColor);
			__args [3] = new JniArgumentValue (bottomBorderColor);
			__args [4] = new JniArgumentValue (minHeight);
			return Invoke<CellViewInfo> ("createAllDayCellViewInfo.(IIIII)Lcom/devexpress/xamarinandroid/scheduler/visual/data/CellViewInfo;", __args);
		}

		/// <summary>
		/// contentPadding goes as a Java int array ([I) between the four leading ints and
		/// textSpacing; the two text elements come last.
		/// </summary>
		[Register ("createDateHeaderViewInfo", "(IIII[IILcom/devexpress/xamarinandroid/scheduler/visual/data/TextElementViewInfo;Lcom/devexpress/xamarinandroid/scheduler/visual/data/TextElementViewInfo;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/DateHeaderViewInfo;", "")]
		public static unsafe DateHeaderViewInfo CreateDateHeaderViewInfo (int backgroundColor, int alternateBackgroundColor, int borderColor, int borderThickness, int[] contentPadding, int textSpacing, TextElementViewInfo weekDay, TextElementViewInfo dayNumber)
		{
			// A Java int array is created from contentPadding before the call and freed in the
			// finally like the list handles.
			IntPtr native_contentPadding = JNIEnv.NewArray (contentPadding);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (backgroundColor);
				__args [1] = new JniArgumentValue (alternateBackgroundColor);
				__args [2] = new JniArgumentValue (borderColor);
				__args [3] = new JniArgumentValue (borderThickness);
				__args [4] = new JniArgumentValue (native_contentPadding);
				__args [5] = new JniArgumentValue (textSpacing);
				__args [6] = new JniArgumentValue (ToHandle (weekDay));
				__args [7] = new JniArgumentValue (ToHandle (dayNumber));
				return Invoke<DateHeaderViewInfo> ("createDateHeaderViewInfo.(IIII[IILcom/devexpress/xamarinandroid/scheduler/visual/data/TextElementViewInfo;Lcom/devexpress/xamarinandroid/scheduler/visual/data/TextElementViewInfo;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/DateHeaderViewInfo;", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_contentPadding);
			}
		}

		/// <summary>
		/// Like the date header info but with one background color, and the two texts named text
		/// and additionalText.
		/// </summary>
		[Register ("createTimeRulerHeaderViewInfo", "(III[IILcom/devexpress/xamarinandroid/scheduler/visual/data/TextElementViewInfo;Lcom/devexpress/xamarinandroid/scheduler/visual/data/TextElementViewInfo;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerHeaderViewInfo;", "")]
		public static unsafe TimeRulerHeaderViewInfo CreateTimeRulerHeaderViewInfo (int backgroundColor, int borderColor, int borderThickness, int[] contentPadding, int textSpacing, TextElementViewInfo text, TextElementViewInfo additionalText)
		{
			// The padding array handle is created and released around the call as in the other
			// padding-taking factories.
			IntPtr native_contentPadding = JNIEnv.NewArray (contentPadding);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (backgroundColor);
				__args [1] = new JniArgumentValue (borderColor);
				__args [2] = new JniArgumentValue (borderThickness);
				__args [3] = new JniArgumentValue (native_contentPadding);
				__args [4] = new JniArgumentValue (textSpacing);
				__args [5] = new JniArgumentValue (ToHandle (text));
				__args [6] = new JniArgumentValue (ToHandle (additionalText));
				return Invoke<TimeRulerHeaderViewInfo> ("createTimeRulerHeaderViewInfo.(III[IILcom/devexpress/xamarinandroid/scheduler/visual/data/TextElementViewInfo;Lcom/devexpress/xamarinandroid/scheduler/visual/data/TextElementViewInfo;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerHeaderViewInfo;", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_contentPadding);
			}
		}

		/// <summary>
		/// Order is background, padding array, delimiter width, height and color, then text; the
		/// JNI signature (I[IIIIL...) must follow the same order.
		/// </summary>
		[Register ("createTimeRulerCellViewInfo", "(I[IIIILcom/devexpress/xamarinandroid/scheduler/visual/data/TextElementViewInfo;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerCellViewInfo;", "")]
		public static unsafe TimeRulerCellViewInfo CreateTimeRulerCellViewInfo (int backgroundColor, int[] contentPadding, int delimiterWidth, int delimiterHeight, int delimiterColor, TextElementViewInfo text)
		{
			// The padding array handle is freed in the finally whether the call returns or throws.
			IntPtr native_contentPadding = JNIEnv.NewArray (contentPadding);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (backgroundColor);
				__args [1] = new JniArgumentValue (native_contentPadding);
				__args [2] = new JniArgumentValue (delimiterWidth);
				__args [3] = new JniArgumentValue (delimiterHeight);
				__args [4] = new JniArgumentValue (delimiterColor);
				__args [5] = new JniArgumentValue (ToHandle (text));
				return Invoke<TimeRulerCellViewInfo> ("createTimeRulerCellViewInfo.(I[IIIILcom/devexpress/xamarinandroid/scheduler/visual/data/TextElementViewInfo;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeRulerCellViewInfo;", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_contentPadding);
			}
		}

		/// <summary>
		/// Eleven arguments: four ints, the padding array, two status ints, three booleans (ZZZ)
		/// for the image flags, then the text.
		/// </summary>
		[Register ("createAppointmentViewInfo", "(IIII[IIIZZZLcom/devexpress/xamarinandroid/scheduler/visual/data/TextElementViewInfo;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/AppointmentViewInfo;", "")]
		public static unsafe AppointmentViewInfo CreateAppointmentViewInfo (int backgroundColor, int borderColor, int iconTintColor, int borderThickness, int[] contentPadding, int statusWidth, int statusColor, bool showRecurrenceImage, bool showChangedRecurrenceImage, bool showReminderImage, TextElementViewInfo text)
		{
			// Padding is created as a Java int array and freed after the call, as in the other
			// padding-taking factories.
			IntPtr native_contentPadding = JNIEnv.NewArray (contentPadding);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (backgroundColor);
				__args [1] = new JniArgumentValue (borderColor);
				__args [2] = new JniArgumentValue (iconTintColor);
				__args [3] = new JniArgumentValue (borderThickness);
				__args [4] = new JniArgumentValue (native_contentPadding);
				__args [5] = new JniArgumentValue (statusWidth);
				__args [6] = new JniArgumentValue (statusColor);
				__args [7] = new JniArgumentValue (showRecurrenceImage);
				__args [8] = new JniArgumentValue (showChangedRecurrenceImage);
				__args [9] = new JniArgumentValue (showReminderImage);
				__args [10] = new JniArgumentValue (ToHandle (text));
				return Invoke<AppointmentViewInfo> ("createAppointmentViewInfo.(IIII[IIIZZZLcom/devexpress/xamarinandroid/scheduler/visual/data/TextElementViewInfo;)Lcom/devexpress/xamarinandroid/scheduler/visual/data/AppointmentViewInfo;", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_contentPadding);
			}
		}

		/// <summary>
		/// The id is a 64-bit long (J); row, column, both spans and the column count follow as
		/// ints.
		/// </summary>
		[Register ("createAppointmentPositionViewInfo", "(JIIIII)Lcom/devexpress/xamarinandroid/scheduler/visual/data/AppointmentPositionViewInfo;", "")]
		public static unsafe AppointmentPositionViewInfo CreateAppointmentPositionViewInfo (long id, int row, int column, int rowSpan, int columnSpan, int columnsCount)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (id);
			__args [1] = new JniArgumentValue (row);
			__args [2] = new JniArgumentValue (column);
			__args [3] = new JniArgumentValue (rowSpan);
			__args [4] = new JniArgumentValue (columnSpan);
			__args [5] = new JniArgumentValue (columnsCount);
			return Invoke<AppointmentPositionViewInfo> ("createAppointmentPositionViewInfo.(JIIIII)Lcom/devexpress/xamarinandroid/scheduler/visual/data/AppointmentPositionViewInfo;", __args);
		}

		/// <summary>
		/// The text goes as a Java string and the typeface as an object handle, followed by color
		/// and size ints.
		/// </summary>
		[Register ("createTextElementViewInfo", "(Ljava/lang/String;Landroid/graphics/Typeface;II)Lcom/devexpress/xamarinandroid/scheduler/visual/data/TextElementViewInfo;", "")]
		public static unsafe TextElementViewInfo CreateTextElementViewInfo (string text, Typeface typeface, int color, int textSize)
		{
			// A local Java string reference is created from text and freed in the finally.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (ToHandle (typeface));
				__args [2] = new JniArgumentValue (color);
				__args [3] = new JniArgumentValue (textSize);
				return Invoke<TextElementViewInfo> ("createTextElementViewInfo.(Ljava/lang/String;Landroid/graphics/Typeface;II)Lcom/devexpress/xamarinandroid/scheduler/visual/data/TextElementViewInfo;", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Four ints in signature order: color, marker width, marker height, line height.
		/// </summary>
		[Register ("createTimeIndicatorViewInfo", "(IIII)Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeIndicatorViewInfo;", "")]
		public static unsafe TimeIndicatorViewInfo CreateTimeIndicatorViewInfo (int backgroundColor, int markerWidth, int markerHeight, int lineHeight)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (backgroundColor);
			__args [1] = new JniArgumentValue (markerWidth);
			__args [2] = new JniArgumentValue (markerHeight);
			__args [3] = new JniArgumentValue (lineHeight);
			return Invoke<TimeIndicatorViewInfo> ("createTimeIndicatorViewInfo.(IIII)Lcom/devexpress/xamarinandroid/scheduler/visual/data/TimeIndicatorViewInfo;", __args);
		}

		/// <summary>
		/// No arguments, so Invoke receives a null argument pointer.
		/// </summary>
		[Register ("createFrameTimeViewLoader", "()Lcom/devexpress/xamarinandroid/scheduler/FrameTimeViewLoader;", "")]
		public static unsafe FrameTimeViewLoader CreateFrameTimeViewLoader ()
		{
			return Invoke<FrameTimeViewLoader> ("createFrameTimeViewLoader.()Lcom/devexpress/xamarinandroid/scheduler/FrameTimeViewLoader;", null);
		}
	}
}
