/*
 * Checks the scheduler views of the demo pages on the test Android host. Each test builds a demo
 * page, then either initializes its view directly or loads it so it gets a renderer, and reads
 * back the visual data the view computes: day containers and cells, appointment rows and columns,
 * month weeks and the time-ruler header. Navigation and data changes are observed through the
 * descriptor carried by ApplyChanges. The last test feeds hand-built native hit infos to the
 * renderer's gesture listener and follows each tap through the edit and new appointment pages.
 * Every test calls TestPlatform.Init first so the static Forms setup has run.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Runtime;
using Com.Devexpress.Scheduler.Views.Hittesting;
using DemoCenter.Forms.ViewModels;
using DemoCenter.Forms.Views;
using DevExpress.XamarinAndroid.Scheduler.Interop;
using DevExpress.XamarinForms.Scheduler;
using DevExpress.XamarinForms.Scheduler.Android;
using DevExpress.XamarinForms.Scheduler.Internal;
using Java.Interop;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace DemoCenter.Tests {
    public class SchedulerTests {
        // The indices queue of a native hit, as the native view fills it.
        class HitIndices : Java.Lang.Object, Java.Util.IQueue {
            /// <summary>
            /// The queue is built from the array, so Poll hands indices back in the order they were
            /// passed.
            /// </summary>
            readonly Queue<int> indices;
            public HitIndices(int[] indices) { this.indices = new Queue<int>(indices); }
            /// <summary>
            /// Dequeue throws once the queue is empty, so a hit info must carry every index the
            /// renderer polls for its hit test.
            /// </summary>
            public Java.Lang.Object Poll() { return indices.Dequeue(); }
        }

        /// <summary>
        /// Creates the native object through JNI with its no-argument constructor, then calls its
        /// two setters. The indices go in the order the renderer polls them; the tap test passes a
        /// container logical index, then a row, then zero.
        /// </summary>
        static unsafe SchedulerHitInfo HitInfo(SchedulerHitTest hitTest, params int[] indices) {
            var members = new XAPeerMembers("com/devexpress/scheduler/views/hittesting/SchedulerHitInfo", typeof(SchedulerHitInfo));
            // TransferLocalRef hands the new local reference to the managed wrapper, which then
            // owns it.
            var hitInfo = Java.Lang.Object.GetObject<SchedulerHitInfo>(members.InstanceMethods.StartCreateInstance("()V", typeof(SchedulerHitInfo), null).Handle, JniHandleOwnership.TransferLocalRef);
            // One argument slot is reused for both setter calls; stackalloc is why the method is
            // unsafe.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(hitTest);
            members.InstanceMethods.InvokeVirtualVoidMethod("setHitTest.(Lcom/devexpress/scheduler/views/hittesting/SchedulerHitTest;)V", hitInfo, args);
            args[0] = new JniArgumentValue(new HitIndices(indices));
            members.InstanceMethods.InvokeVirtualVoidMethod("setIndices.(Ljava/util/Queue;)V", hitInfo, args);
            return hitInfo;
        }

        /// <summary>
        /// Wrapping the page in a NavigationPage loaded by the activity gives the view a renderer
        /// and the page a navigation stack. The cast means only ContentPage pages can be opened.
        /// </summary>
        static T Open<T>(Page page) where T : View {
            TestPlatform.Activity.LoadApplication(new Application { MainPage = new NavigationPage(page) });
            return (T)((ContentPage)page).Content;
        }

        [Fact]
        public void DayViewLaysTheDemoAppointmentsOutInTheirSlots() {
            TestPlatform.Init();
            var view = (DayView)new FirstLookDemo().Content;
            // Calling OnInitialized directly computes the visual data without rendering the page.
            view.OnInitialized();
            var data = (DayViewVisualData)view.VisualData;

            Assert.Equal(7, data.CellContainers.Count);
            var today = data.CellContainers[0];
            // 48 cells spanning exactly one day (checked next) means each row is 30 minutes.
            Assert.Equal(48, today.Cells.Count);
            Assert.Equal(DateTime.Today, today.Cells[0].Interval.Start);
            Assert.Equal(DateTime.Today.AddDays(1), today.Cells[47].Interval.End);
            var planning = today.Appointments.Single(a => a.Appointment.Subject == "Weekly Planning");
            var call = today.Appointments.Single(a => a.Appointment.Subject == "Call with a Customer");
            // At 30-minute rows, row 18 is 9:00 and span 2 is one hour; the call starts at row 19
            // (9:30) and spans 1.5 hours. The two overlap, so each gets ColumnsCount 2 and they
            // take columns 0 and 1.
            Assert.Equal((18, 2, 0, 2), (planning.Row, planning.RowSpan, planning.Column, planning.ColumnsCount));
            Assert.Equal((19, 3, 1, 2), (call.Row, call.RowSpan, call.Column, call.ColumnsCount));
            var demo = today.Appointments.Single(a => a.Appointment.Subject == "Product Demo");
            // Row 28 is 14:00 and span 4 is two hours; nothing overlaps it, so it has the whole
            // width.
            Assert.Equal((28, 4, 0, 1), (demo.Row, demo.RowSpan, demo.Column, demo.ColumnsCount));

            // All-day appointments are laid out in the all-day containers, and the next line
            // checks that they stay out of the time cells.
            var allDay = data.AllDayCellContainers[0].Appointments.Single();
            Assert.Equal(("Trade Show Preparation", 0, 0, 1), (allDay.Appointment.Subject, allDay.Row, allDay.Column, allDay.ColumnSpan));
            Assert.DoesNotContain(today.Appointments, a => a.Appointment.AllDay);
            Assert.Equal("Conference", data.AllDayCellContainers[3].Appointments.Single().Appointment.Subject);
        }

        [Fact]
        public void NavigationAndDataChangesRaiseApplyChanges() {
            TestPlatform.Init();
            var page = new MultiDayViewDemo();
            var view = (DayView)page.Content;
            UpdateDescriptor descriptor = null;
            // The handler keeps only the descriptor of the latest change.
            view.ApplyChanges += (s, e) => descriptor = e.UpdateDescriptor;
            view.OnInitialized();
            int first = ((DayViewVisualData)view.VisualData).CellContainers[0].LogicalIndex;

            // Three days are shown. Moving forward two days from first..first+2 gives
            // first+2..first+4, so only first+3 and first+4 are new, while first+2 is kept.
            view.NavigateForward(2);
            Assert.Equal(new[] { first + 3, first + 4 }, descriptor.NewContainers.OrderBy(i => i));
            Assert.Equal(new[] { first + 2, first + 3, first + 4 }, ((DayViewVisualData)view.VisualData).CellContainers.Select(c => c.LogicalIndex));
            // One step back shows first+1..first+3, and first+1 is the only new container.
            view.NavigateBackward(1);
            Assert.Equal(new[] { first + 1 }, descriptor.NewContainers);

            // Cleared so that the next assertion proves the Add itself raised ApplyChanges.
            descriptor = null;
            // 20:00 falls on row 40 at 30-minute rows. Container 1 after the backward step is the
            // day two days ahead, provided the first shown day was today.
            var start = DateTime.Today.AddDays(2).AddHours(20);
            ((EmployeeCalendarViewModel)page.BindingContext).Appointments.Add(new TeamAppointment { Subject = "Added", Start = start, End = start.AddHours(1) });
            // No day came into view, so the change carries no new containers, only the relaid
            // appointment.
            Assert.Empty(descriptor.NewContainers);
            Assert.Contains(((DayViewVisualData)view.VisualData).CellContainers[1].Appointments, a => a.Appointment.Subject == "Added" && a.Row == 40);
        }

        [Fact]
        public void WeekAndMonthViewsGiveDaysAndWeeksOfCells() {
            TestPlatform.Init();
            var week = (WeekView)new WeekViewDemo().Content;
            week.OnInitialized();
            // The week view reports the same DayViewVisualData type as the day views.
            var days = ((DayViewVisualData)week.VisualData).CellContainers;
            Assert.Equal(7, days.Count);
            Assert.Equal(CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek, days[0].Interval.Start.DayOfWeek);
            Assert.Contains(days, d => d.Interval.Start == DateTime.Today);

            // The month view shares the week view's binding context and data storage, so both lay
            // out the same appointments.
            var month = new MonthView { BindingContext = week.BindingContext, Start = DateTime.Today, DataStorage = week.DataStorage };
            month.OnInitialized();
            var weeks = ((MonthViewVisualData)month.VisualData).Weeks;
            Assert.Equal(6, weeks.Count);
            Assert.All(weeks, w => Assert.Equal(7, w.Cells.Count));
            var firstOfMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            Assert.Contains(weeks[0].Cells, c => c.Interval.Start == firstOfMonth);
            // Weeks come in ascending logical order.
            Assert.Equal(weeks.Select(w => w.LogicalIndex).OrderBy(i => i), weeks.Select(w => w.LogicalIndex));
            var tradeShow = weeks.SelectMany(w => w.Appointments).Single(a => a.Appointment.Subject == "Trade Show Preparation");
            // In the month grid the appointment's column is today's offset from the first day of
            // the week, so it matches the week view.
            Assert.Equal(((DateTime.Today - days[0].Interval.Start).Days, 1), (tradeShow.Column, tradeShow.ColumnSpan));
        }

        [Fact]
        public void TheTimeRulerNamesTheMonthOfTheFirstShownDay() {
            TestPlatform.Init();
            var view = Open<DayView>(new FirstLookDemo());
            var newYear = new DateTime(2027, 1, 1);
            ((INativeDayViewBaseInterop)Platform.GetRenderer(view)).RequestContainers((newYear - DateTime.Today).Days);
            var header = ((DayViewVisualData)view.VisualData).TimeRuler.Header;
            // The header shows the abbreviated month name, with the year as additional text.
            Assert.Equal((newYear.ToString("MMM"), "2027"), (header.Text, header.AdditionalText));
        }

        [Fact]
        public void DemoPagesOpenWithTheirRenderersAndATapOpensTheAppointmentPage() {
            TestPlatform.Init();
            Assert.IsType<DayViewRenderer>(Platform.GetRenderer(Open<DayView>(new FirstLookDemo())));
            Assert.IsType<DayViewRenderer>(Platform.GetRenderer(Open<DayView>(new MultiDayViewDemo())));
            var page = new WeekViewDemo();
            var view = Open<WeekView>(page);
            var renderer = (WeekViewRenderer)Platform.GetRenderer(view);
            Assert.NotNull(renderer.Control);
            var tapped = new List<SchedulerGestureEventArgs>();
            view.Tap += (s, e) => tapped.Add(e);

            var data = (DayViewVisualData)view.VisualData;
            var container = data.CellContainers.Single(c => c.Interval.Start == DateTime.Today.AddDays(1));
            var appointment = container.Appointments[0];
            ((INativeGestureListener)renderer).Tap(HitInfo(SchedulerHitTest.Appointment, container.LogicalIndex, appointment.Row, 0));
            Assert.Same(appointment.Appointment, tapped[0].AppointmentInfo.Appointment);
            // The interval reported is the cell at the appointment's row in that container.
            Assert.Equal(container.Cells[appointment.Row].Interval.Start, tapped[0].IntervalInfo.Start);
            // The tap pushed the edit page onto the demo page's stack.
            Assert.Equal(2, page.Navigation.NavigationStack.Count);
            var editPage = (ContentPage)page.Navigation.NavigationStack[1];
            Assert.Equal("Edit Appointment", editPage.Title);
            ((Entry)((StackLayout)((ScrollView)editPage.Content).Content).Children[0]).Text = "Renamed";
            ((IMenuItemController)editPage.ToolbarItems[0]).Activate();
            // Saving copied the edited subject back to the bound source object and then popped the
            // page.
            Assert.Equal("Renamed", ((TeamAppointment)appointment.Appointment.SourceObject).Subject);
            Assert.Single(page.Navigation.NavigationStack);

            // The demo page appears again after the save, so a second tap in the same visit opens a page.
            ((INativeGestureListener)renderer).Tap(HitInfo(SchedulerHitTest.AllDayAreaCell, container.LogicalIndex));
            // A hit in the all-day area reports an all-day interval for that container.
            Assert.True(tapped[1].IntervalInfo.AllDay);
            var newPage = (ContentPage)page.Navigation.NavigationStack.Last();
            Assert.Equal("New Appointment", newPage.Title);
            ((IMenuItemController)newPage.ToolbarItems[0]).Activate();
            // The page that left detaches its all-day switch from the switch's renderer.
            Platform.GetRenderer(((StackLayout)((StackLayout)((ScrollView)newPage.Content).Content).Children[2]).Children[1]).SetElement(null);
            // The saved appointment is appended last to the view model's collection.
            var added = ((EmployeeCalendarViewModel)page.BindingContext).Appointments.Last();
            Assert.Equal((true, container.Interval.Start), (added.AllDay, added.Start));
            ((INativeGestureListener)renderer).Tap(HitInfo(null));
            // A hit info with a null hit test gives no interval information.
            Assert.Null(tapped[2].IntervalInfo);
            // With no interval, the helper makes no page.
            Assert.Null(EditHelper.CreateAppointmentPageOnTap(view.DataStorage, tapped[2], true));
        }
    }
}
