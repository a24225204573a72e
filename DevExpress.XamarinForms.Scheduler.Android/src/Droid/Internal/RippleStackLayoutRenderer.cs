/*
 * Renders the scheduler's RippleStackLayout on Android as a clickable view whose background reacts
 * to touch and whose clicks are forwarded to the element's OnTapped. The background comes from the
 * static CreateBackgroundDrawable. It is rebuilt when an element is attached and whenever
 * BackgroundColor, HighlightedBackgroundColor or AllowHighlightBackground changes. The method
 * returns a plain color when highlighting is off, a RippleDrawable on Lollipop and later, and a
 * StateListDrawable of solid colors on older devices.
 */
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Scheduler.Internal.RippleStackLayout), typeof(DevExpress.XamarinForms.Scheduler.Droid.Internal.RippleStackLayoutRenderer))]

namespace DevExpress.XamarinForms.Scheduler.Droid.Internal {
    public class RippleStackLayoutRenderer : Xamarin.Forms.Platform.Android.VisualElementRenderer<DevExpress.XamarinForms.Scheduler.Internal.RippleStackLayout> {
        public RippleStackLayoutRenderer(global::Android.Content.Context context) : 
                base(context) {
            // Subscribed once per renderer; the null-conditional call drops clicks that arrive
            // while no element is attached.
            this.Click += (s, e) => 
                {
                    this.Element?.OnTapped();
                };
        }
        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<DevExpress.XamarinForms.Scheduler.Internal.RippleStackLayout> e) {
            base.OnElementChanged(e);
            if(e.NewElement != null) {
                this.Background = CreateBackgroundDrawable(e.NewElement.BackgroundColor, e.NewElement.HighlightedBackgroundColor, e.NewElement.AllowHighlightBackground);
                // Makes the native view take touches and enter the pressed state that the ripple
                // and state list react to.
                this.Clickable = true;
            }
        }
        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            base.OnElementPropertyChanged(sender, e);
            // Only these three properties feed the drawable; any other change leaves the
            // background as it is.
            if(e.PropertyName == Xamarin.Forms.VisualElement.BackgroundColorProperty.PropertyName ||
                e.PropertyName == DevExpress.XamarinForms.Scheduler.Internal.RippleStackLayout.HighlightedBackgroundColorProperty.PropertyName ||
                e.PropertyName == DevExpress.XamarinForms.Scheduler.Internal.RippleStackLayout.AllowHighlightBackgroundProperty.PropertyName)
            {
                this.Background = CreateBackgroundDrawable(this.Element.BackgroundColor, this.Element.HighlightedBackgroundColor, this.Element.AllowHighlightBackground);
            }
        }
        /// <summary>
        /// Public and static, it depends only on its arguments and can be called without a renderer
        /// instance.
        /// </summary>
        static public global::Android.Graphics.Drawables.Drawable CreateBackgroundDrawable(Xamarin.Forms.Color normalColor, Xamarin.Forms.Color highlightedColor, bool allowHighlight) {
            global::Android.Graphics.Color pressedColor = highlightedColor.ToAndroid();
            global::Android.Graphics.Color defaultColor = normalColor.ToAndroid();
            // With highlighting off, the view shows only the normal color and gives no touch
            // feedback.
            if(!allowHighlight)
                return new global::Android.Graphics.Drawables.ColorDrawable(defaultColor);
            if(global::Android.OS.Build.VERSION.SdkInt >= global::Android.OS.BuildVersionCodes.Lollipop) {
                // The ripple uses highlightedColor when pressed, focused or selected and
                // normalColor otherwise. The empty set comes last because the first match wins.
                // The content layer is a solid normalColor fill.
                return new global::Android.Graphics.Drawables.RippleDrawable(
                    new global::Android.Content.Res.ColorStateList(
                        new int[][] {
                            new int[] {global::Android.Resource.Attribute.StatePressed},
                            new int[] {global::Android.Resource.Attribute.StateFocused},
                            new int[] {global::Android.Resource.Attribute.StateSelected},
                            new int[] { }
                        },
                        new[] {
                            (int)pressedColor,
                            (int)pressedColor,
                            (int)pressedColor,
                            (int)defaultColor
                        }),
                        new global::Android.Graphics.Drawables.ColorDrawable(defaultColor),
                        null);
            } else {
                // Older devices swap colors instead of showing a ripple; the entries are tried in
                // order, so the empty catch-all is added last.
                var selector = new global::Android.Graphics.Drawables.StateListDrawable();
                selector.AddState(
                    new int[] { global::Android.Resource.Attribute.StatePressed },
                    new global::Android.Graphics.Drawables.ColorDrawable(pressedColor));
                selector.AddState(
                    new int[] { global::Android.Resource.Attribute.StateFocused },
                    new global::Android.Graphics.Drawables.ColorDrawable(pressedColor));
                selector.AddState(
                    new int[] { global::Android.Resource.Attribute.StateSelected },
                    new global::Android.Graphics.Drawables.ColorDrawable(pressedColor));
                selector.AddState(
                    new int[] {},
                    new global::Android.Graphics.Drawables.ColorDrawable(defaultColor));
                return selector;
            }
        }
    }
}
