/*
 * Converts Xamarin.Forms values into what the native Android side uses. Thickness and Double
 * values become pixel integers scaled by the context, truncated by the Int32 cast. Forms text
 * alignment maps to Android TextAlignment.
 */
namespace DevExpress.XamarinForms.Scheduler.Android.Internal {
    using System;
    using global::Android.Content;
    using global::Android.Views;
    using ContextExtensions = Xamarin.Forms.Platform.Android.ContextExtensions;
    using Thickness = Xamarin.Forms.Thickness;

    public static class UtilsExtensions {
        /// <summary>
        /// The array order is left, top, right, bottom.
        /// </summary>
        public static Int32[] ToNative(this Thickness thickness, Context context) {
            return new Int32[] {
                (Int32)ContextExtensions.ToPixels(context, thickness.Left),
                (Int32)ContextExtensions.ToPixels(context, thickness.Top),
                (Int32)ContextExtensions.ToPixels(context, thickness.Right),
                (Int32)ContextExtensions.ToPixels(context, thickness.Bottom)
            };
        }
        public static Int32 ToNative(this Double value, Context context) {
            return (Int32)ContextExtensions.ToPixels(context, value);
        }
        /// <summary>
        /// Only Start, End and Center are mapped; any other value throws.
        /// </summary>
        public static TextAlignment ToNative(this Xamarin.Forms.TextAlignment alignment) {
            switch(alignment) {
                case Xamarin.Forms.TextAlignment.Start: return TextAlignment.TextStart;
                case Xamarin.Forms.TextAlignment.End: return TextAlignment.TextEnd;
                case Xamarin.Forms.TextAlignment.Center: return TextAlignment.Center;
                default: throw new Exception("Something went wrong");
            }
        }
    }
}
