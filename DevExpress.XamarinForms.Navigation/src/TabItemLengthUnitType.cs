/*
 * Three int-backed unit kinds; adds Star to those of TabHeaderUnitType.
 */
namespace DevExpress.XamarinForms.Navigation {
    public enum TabItemLengthUnitType {
        Absolute,
        Star,
        Auto
    }
}
