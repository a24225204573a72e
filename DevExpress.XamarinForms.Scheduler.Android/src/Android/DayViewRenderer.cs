/*
 * Registers DayViewRenderer as the Android renderer for DayView; all behavior comes from
 * DayViewBaseRenderer closed over DayView.
 */
[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Scheduler.DayView), typeof(DevExpress.XamarinForms.Scheduler.Android.DayViewRenderer))]

namespace DevExpress.XamarinForms.Scheduler.Android {
    using global::Android.Content;

    public class DayViewRenderer : DayViewBaseRenderer<DayView> {
        public DayViewRenderer(Context context) : base(context) { }
    }
}
