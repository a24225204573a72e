/*
 * Byte-backed drawer modes; Overlap and Default share SlideOnTop's value zero.
 */
namespace DevExpress.XamarinForms.Navigation {
    public enum DrawerBehavior : byte {
        SlideOnTop,
        Push,
        Reveal,
        Split,
        Overlap = SlideOnTop,
        Default = SlideOnTop
    }
}
