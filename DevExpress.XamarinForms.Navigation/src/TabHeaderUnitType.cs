/*
 * Two int-backed unit kinds, Absolute and Auto, with no Star option.
 */
namespace DevExpress.XamarinForms.Navigation {
    public enum TabHeaderUnitType {
        Absolute,
        Auto
    }
}
