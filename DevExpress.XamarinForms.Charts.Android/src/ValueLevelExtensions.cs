/*
 * Converts the Xamarin.Forms ValueLevel enum, which indicators use to pick the input value, into
 * the native Android ValueLevel by matching each member by name rather than by its numeric value.
 */
namespace DevExpress.XamarinForms.Charts.Android {
    internal static class ValueLevelExtensions {
        public static DevExpress.Xamarin.Android.Charts.ValueLevel ToNative(this ValueLevel valueLevel) {
            switch (valueLevel) {
                case ValueLevel.Value:
                    return DevExpress.Xamarin.Android.Charts.ValueLevel.Value;
                case ValueLevel.Weight:
                    return DevExpress.Xamarin.Android.Charts.ValueLevel.Weight;
                case ValueLevel.High:
                    return DevExpress.Xamarin.Android.Charts.ValueLevel.High;
                case ValueLevel.Low:
                    return DevExpress.Xamarin.Android.Charts.ValueLevel.Low;
                case ValueLevel.Open:
                    return DevExpress.Xamarin.Android.Charts.ValueLevel.Open;
                case ValueLevel.Close:
                    return DevExpress.Xamarin.Android.Charts.ValueLevel.Close;
                // Auto shares its branch with default, so any value outside the listed members,
                // such as an integer cast to the enum, falls back to native Auto instead of
                // throwing.
                case ValueLevel.Auto:
                default:
                    return DevExpress.Xamarin.Android.Charts.ValueLevel.Auto;
            }
        }
    }
}
