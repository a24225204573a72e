/*
 * Registers WeekViewRenderer as the Android renderer for WeekView; all behavior comes from
 * DayViewBaseRenderer closed over WeekView.
 */
[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Scheduler.WeekView), typeof(DevExpress.XamarinForms.Scheduler.Android.WeekViewRenderer))]

namespace DevExpress.XamarinForms.Scheduler.Android {
    using global::Android.Content;

    public class WeekViewRenderer : DayViewBaseRenderer<WeekView> {
        public WeekViewRenderer(Context context) : base(context) { }
    }
}
