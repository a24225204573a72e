/*
 * Returns a Xamarin.Forms Color as the packed Int32 ARGB value from ToArgb, for passing to native
 * code.
 */
namespace DevExpress.XamarinForms.Scheduler.Android.Internal {
    using System;
    using DevExpress.XamarinForms.Scheduler.Internal;
    using Color = Xamarin.Forms.Color;

    public static class ColorExtensions {
        public static Int32 ToNative(this Color color) {
            return color.ToArgb();
        }
    }
}
