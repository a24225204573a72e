/*
 * Holds -1 defaults; the style properties here use DefaultFloat as their default.
 */
namespace DevExpress.XamarinForms.Charts {
    internal static class DefaultValues {
        public static int DefaultInt = -1;
        public static float DefaultFloat = -1f;
        public static double DefaultDouble = -1.0d;
    }
}
