/*
 * Registers WorkWeekViewRenderer as the Android renderer for WorkWeekView; all behavior comes from
 * DayViewBaseRenderer closed over WorkWeekView.
 */
[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Scheduler.WorkWeekView), typeof(DevExpress.XamarinForms.Scheduler.Android.WorkWeekViewRenderer))]

namespace DevExpress.XamarinForms.Scheduler.Android {
    using global::Android.Content;

    public class WorkWeekViewRenderer : DayViewBaseRenderer<WorkWeekView> {
        public WorkWeekViewRenderer(Context context) : base(context) { }
    }
}
