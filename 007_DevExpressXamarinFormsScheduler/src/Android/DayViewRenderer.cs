namespace DevExpress.XamarinForms.Scheduler.Android {
    using global::Android.Content;

    public class DayViewRenderer : DayViewBaseRenderer<DayView> {
        public DayViewRenderer(Context context) : base(context) { }
    }
}
