namespace DevExpress.XamarinForms.Scheduler.Android {
    using global::Android.Content;

    public class WeekViewRenderer : DayViewBaseRenderer<WeekView> {
        public WeekViewRenderer(Context context) : base(context) { }
    }
}
