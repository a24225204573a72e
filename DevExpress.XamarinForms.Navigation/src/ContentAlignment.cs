/*
 * Byte-backed alignment values; Near and Top are aliases of Start.
 */
namespace DevExpress.XamarinForms.Navigation {
    public enum ContentAlignment : byte {
        Start,
        End,
        Center,
        Near = Start,
        Top = Start
    }

}
