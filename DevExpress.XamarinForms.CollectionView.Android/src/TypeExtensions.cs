/*
 * Converts Forms values into the integer and enum forms that the native list's properties take.
 */
using Android.Content;
using Android.Graphics;
using Com.Devexpress.Bravivia;
using Com.Devexpress.Bravivia.Core;
using Com.Devexpress.Bravivia.Swipes;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.CollectionView.Android {
    public static class TypeExtensions {
        public static DXLOrientation ToNative(this LayoutOrientation layoutOrientation) {
            switch (layoutOrientation) {
                // Any orientation other than Horizontal maps to vertical.
                default:
                    return DXLOrientation.Vertical;
                case LayoutOrientation.Horizontal:
                    return DXLOrientation.Horizontal;
            }
        }

        public static int ToNative(this double value, Context context) {
            // Converts device-independent units to whole pixels using display density; for
            // example, 10 at density 2 gives 20.
            return (int)context.ToPixels(value);
        }

        public static int ToNative(this Xamarin.Forms.Color color) {
            return color.ToAndroid(color).ToArgb();
        }
    }
}
