/*
 * Base for scheduler view renderers that build their native view on demand. OnElementChanged calls
 * the subclass's InitializeNativeView with the new element only while Control is still null, so
 * once a control exists, later element changes do not call it again.
 */
namespace DevExpress.XamarinForms.Scheduler.Droid.Internal {
    public abstract class SchedulerViewRenderer<TView, TNativeView> : Xamarin.Forms.Platform.Android.ViewRenderer<TView, TNativeView>
        where TView : ViewBase
        where TNativeView : global::Android.Views.View {
        protected abstract void InitializeNativeView(TView element);
        protected SchedulerViewRenderer(global::Android.Content.Context context)
            : base(context) {
        }
        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<TView> e) {
            base.OnElementChanged(e);
            if (this.Control == null && e.NewElement != null) {
                InitializeNativeView(e.NewElement);
            }
        }
    }
}
