/*
 * Gives the scheduler's EntryEx text field on Android a custom background and padding built from
 * its IHighlightable color, border, radius and inset properties. EntryExRenderer passes the native
 * EditText and the element to one EditTextHighlightingHelper. It calls Init when an element is
 * attached and OnPropertyChanged for each later property change. The helper picks a drawable
 * builder once from the device API level. On Lollipop and later it builds a RippleDrawable over a
 * state-dependent GradientDrawable; on older devices it builds a StateListDrawable of two
 * GradientDrawables. Sizes are in device-independent units and are converted to pixels with the
 * context's ToPixels.
 */
using Android.Graphics.Drawables;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DevExpress.XamarinForms.Scheduler.Internal;
using System;
using System.ComponentModel;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DevExpress.XamarinForms.Scheduler.Internal.EntryEx), typeof(DevExpress.XamarinForms.Scheduler.Droid.Internal.EntryExRenderer))]

namespace DevExpress.XamarinForms.Scheduler.Droid.Internal
{
    public class EntryExRenderer : EntryRenderer
    {
        /// <summary>
        /// Created on the first attached EntryEx that has a native control, then reused for later
        /// elements of this renderer; it keeps the EditText it was created with.
        /// </summary>
        private EditTextHighlightingHelper highlightHelper;

        public EntryExRenderer(global::Android.Content.Context context)
            : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            // The base call must run first so the native EditText exists; without a control, or
            // for a plain Entry, there is nothing to style.
            if (this.Control == null || !(e.NewElement is EntryEx))
                return;

            var entry = (EntryEx)e.NewElement;
            if (highlightHelper == null)
                highlightHelper = new EditTextHighlightingHelper(Context, Control);
            // Init applies background and padding at once, so a reused helper also reflects a
            // newly attached element.
            highlightHelper.Init(entry);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (!(Element is EntryEx))
                return;

            var entry = (EntryEx)Element;
            // The helper acts only on the property names it recognises and ignores every other
            // change.
            highlightHelper.OnPropertyChanged(entry, e.PropertyName);
        }
    }

    /// <summary>
    /// Keeps an EditText's background and padding in step with an IHighlightable element; it holds
    /// no element reference, so every call passes the element in.
    /// </summary>
    internal class EditTextHighlightingHelper
    {
        private global::Android.Content.Context context;
        private EditText editText;
        /// <summary>
        /// Chosen once in the constructor, so every background rebuild by this helper uses the same
        /// strategy.
        /// </summary>
        private Func<IHighlightable, Drawable> drawableBuilder;

        public EditTextHighlightingHelper(global::Android.Content.Context context, EditText editText)
        {
            this.context = context;
            this.editText = editText;
            // Lollipop is API 21, the first level that has RippleDrawable.
            if (global::Android.OS.Build.VERSION.SdkInt >= global::Android.OS.BuildVersionCodes.Lollipop)
                drawableBuilder = CreateBackgroundDrawable;
            else
                drawableBuilder = CreateBackgroundDrawableFallback;
        }

        public void Init(IHighlightable element)
        {
            UpdateBackground(element);
            UpdatePadding(element);
        }

        public void OnPropertyChanged(IHighlightable element, string propertyName)
        {
            switch (propertyName)
            {
                // Any color, thickness or radius change rebuilds the whole drawable, because the
                // drawables keep no link back to the element.
                case nameof(EntryEx.BackgroundColor):
                case nameof(EntryEx.HighlightedBackgroundColor):
                case nameof(EntryEx.BorderColor):
                case nameof(EntryEx.HighlightedBorderColor):
                case nameof(EntryEx.BorderThickness):
                case nameof(EntryEx.HighlightedBorderThickness):
                case nameof(EntryEx.BorderRadius):
                    UpdateBackground(element);
                    break;
                case nameof(EntryEx.Insets):
                    UpdatePadding(element);
                    break;
            }
        }

        private void UpdateBackground(IHighlightable element)
        {
            // Installs a freshly built drawable instead of changing the old one in place.
            editText.Background = drawableBuilder(element);
        }
        private Drawable CreateBackgroundDrawable(IHighlightable element)
        {
            var pressedColor = GetHighlightedBackgroundColor(element);
            var defaultColor = GetBackgroundColor(element);
            // The ColorStateList is the ripple color. The first state set matching the view wins,
            // so the empty catch-all set must stay last or it would hide the pressed, focused and
            // selected entries. The content layer from CreateRippleContent draws fill and border
            // underneath.
            return new RippleDrawable(
                    new global::Android.Content.Res.ColorStateList(
                        new int[][] {
                            new int[] { global::Android.Resource.Attribute.StatePressed },
                            new int[] { global::Android.Resource.Attribute.StateFocused },
                            new int[] { global::Android.Resource.Attribute.StateSelected },
                            new int[] { }
                        },
                        new int[] {
                            (int)pressedColor,
                            (int)pressedColor,
                            (int)pressedColor,
                            (int)defaultColor
                        }),
                    CreateRippleContent(element),
                    null);
        }
        private Drawable CreateBackgroundDrawableFallback(IHighlightable element)
        {
            // Without ripples, a pressed or focused view switches to a second rectangle with the
            // highlighted fill, highlighted border color and HighlightedBorderThickness.
            var highlighted = new GradientDrawable();
            highlighted.SetShape(ShapeType.Rectangle);
            highlighted.SetCornerRadius(context.ToPixels(element.BorderRadius));
            highlighted.SetColor((int)GetHighlightedBackgroundColor(element));
            highlighted.SetStroke((int)context.ToPixels(element.HighlightedBorderThickness), GetHighlightedBorderColor(element));
            var normal = new GradientDrawable();
            normal.SetShape(ShapeType.Rectangle);
            normal.SetCornerRadius(context.ToPixels(element.BorderRadius));
            normal.SetColor((int)GetBackgroundColor(element));
            normal.SetStroke((int)context.ToPixels(element.BorderThickness), GetBorderColor(element));
            var selector = new StateListDrawable();
            selector.AddState(new int[] { global::Android.Resource.Attribute.StatePressed }, highlighted);
            selector.AddState(new int[] { global::Android.Resource.Attribute.StateFocused }, highlighted);
            // The empty state set matches anything, so it is added last and the pressed and
            // focused entries are checked first.
            selector.AddState(new int[] { }, normal);
            return selector;
        }
        /// <summary>
        /// Fill and stroke change color only on the focused state. The stroke width is
        /// BorderThickness in both states, so HighlightedBorderThickness does not affect this path.
        /// </summary>
        private Drawable CreateRippleContent(IHighlightable element)
        {
            var pressedColor = GetHighlightedBackgroundColor(element);
            var defaultColor = GetBackgroundColor(element);
            var pressedBorderColor = GetHighlightedBorderColor(element);
            var defaultBorderColor = GetBorderColor(element);
            var content = new GradientDrawable();
            content.SetShape(ShapeType.Rectangle);
            // ToPixels scales by display density; for example, BorderRadius 4 at density 2.0 gives
            // an 8-pixel corner.
            content.SetCornerRadius(context.ToPixels(element.BorderRadius));
            content.SetColor(new global::Android.Content.Res.ColorStateList(
                        new int[][] {
                            new int[] { global::Android.Resource.Attribute.StateFocused },
                            new int[] { }
                        },
                        new int[] {
                            (int)pressedColor,
                            (int)defaultColor
                        }));
            content.SetStroke((int)context.ToPixels(element.BorderThickness), new global::Android.Content.Res.ColorStateList(
                        new int[][] {
                            new int[] { global::Android.Resource.Attribute.StateFocused },
                            new int[] { }
                        },
                        new int[] {
                            (int)pressedBorderColor,
                            (int)defaultBorderColor
                        }));
            return content;
        }
        private void UpdatePadding(IHighlightable element)
        {
            var insets = element.Insets;
            // Relative padding maps Left to start and Right to end, so in a right-to-left layout
            // the Left inset lands on the right edge.
            editText.SetPaddingRelative((int)context.ToPixels(insets.Left), (int)context.ToPixels(insets.Top), (int)context.ToPixels(insets.Right), (int)context.ToPixels(insets.Bottom));
        }

        private static global::Android.Graphics.Color GetBackgroundColor(IHighlightable element)
        {
            return element.BackgroundColor.ToAndroid();
        }
        private static global::Android.Graphics.Color GetHighlightedBackgroundColor(IHighlightable element)
        {
            // A HighlightedBackgroundColor left at Color.Default falls back to BackgroundColor, so
            // the highlighted and normal fills are then the same color.
            return (element.HighlightedBackgroundColor != Xamarin.Forms.Color.Default ? element.HighlightedBackgroundColor : element.BackgroundColor).ToAndroid();
        }
        private static global::Android.Graphics.Color GetBorderColor(IHighlightable element)
        {
            return element.BorderColor.ToAndroid();
        }
        private static global::Android.Graphics.Color GetHighlightedBorderColor(IHighlightable element)
        {
            // Same fallback for the border: a Default HighlightedBorderColor reuses BorderColor.
            return (element.HighlightedBorderColor != Xamarin.Forms.Color.Default ? element.HighlightedBorderColor : element.BorderColor).ToAndroid();
        }
    }
}
