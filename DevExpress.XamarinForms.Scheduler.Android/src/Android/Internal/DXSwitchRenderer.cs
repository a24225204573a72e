/*
 * Renders the scheduler's switch on Android, tinting thumb and track with the element's OnColor
 * and painting its background from BackgroundColor. OnElementChanged registers this renderer as
 * the native checked-change listener and applies both looks, while property changes reapply only
 * the affected one. Native toggles flow back into IsToggled, and Dispose detaches the listener.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using DevExpress.XamarinForms.Scheduler.Internal;
using System.ComponentModel;
using Xamarin.Forms.Platform.Android;
using X = Xamarin.Forms;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Scheduler.Internal.DXSwitch), typeof(DevExpress.XamarinForms.Scheduler.Android.Internal.DXSwitchRenderer))]

namespace DevExpress.XamarinForms.Scheduler.Android.Internal
{
    internal class DXSwitchRenderer : SwitchRenderer, CompoundButton.IOnCheckedChangeListener
    {
        /// <summary>
        /// Opaque colors used for the first and fallback entries of the thumb and track tint lists.
        /// </summary>
        public readonly static Color NormalThumbColor = Color.Argb(255, 241, 241, 241);
        public readonly static Color NormalTrackColor = Color.Argb(255, 124, 128, 134);

        public DXSwitchRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<X.Switch> e)
        {
            base.OnElementChanged(e);
            // When the element is being detached there is nothing to set up.
            if (e.NewElement == null) return;
            Control.SetOnCheckedChangeListener(this);
            this.UpdateOnColor();
            this.UpdateBackground();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == X.Switch.OnColorProperty.PropertyName)
            {
                this.UpdateOnColor();
            }
            else if (e.PropertyName == X.VisualElement.BackgroundColorProperty.PropertyName)
            {
                this.UpdateBackground();
            }
        }

        void UpdateOnColor()
        {
            // Tints are assigned only on API level M and later; on older versions OnColor has no
            // effect.
            if (Build.VERSION.SdkInt < BuildVersionCodes.M) return;
            if (!(Element is DXSwitch switchElement)) return;
            // A ColorStateList takes the color of the first state set that matches, so order
            // matters: the empty last set matches anything and falls back to the normal color.
            ColorStateList colorStateList = new ColorStateList(new int[3][]
            {
        new int[1] { -16842910 },
        new int[1] { 16842912 },
        new int[0]
            }, new int[3]
            {
        (int) NormalThumbColor, (int) switchElement.OnColor.ToAndroid(), (int) NormalThumbColor
            });
            Control.ThumbTintList = colorStateList;
            Control.TrackTintList = new ColorStateList(new int[3][] { new int[1] { -16842910 }, new int[1] { 16842912 }, new int[0] },
                new int[3] { (int) NormalTrackColor, (int) switchElement.OnColor.ToAndroid(), (int) NormalTrackColor });
        }

        void UpdateBackground()
        {
            // Replaces the whole background drawable with a flat color on each call.
            Control.Background = new ColorDrawable(Element.BackgroundColor.ToAndroid());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Control != null)
            {
                // Stops the native control from calling into a disposed renderer.
                Control.SetOnCheckedChangeListener(null);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Pushes each native toggle into IsToggled through the renderer-side setter.
        /// </summary>
        void CompoundButton.IOnCheckedChangeListener.OnCheckedChanged(CompoundButton buttonView, bool isChecked) => ((X.IElementController)Element).SetValueFromRenderer(X.Switch.IsToggledProperty, isChecked);
    }
}
