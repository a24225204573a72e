/*
 * Declares an Init method whose body is empty, so calling it does nothing.
 */
namespace DevExpress.XamarinForms.Navigation {
    public static class Initializer {
        public static void Init() {
        }
    }
}
