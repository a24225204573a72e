/*
 * Byte-backed header parts; Both is an alias of TextAndIcon.
 */
namespace DevExpress.XamarinForms.Navigation {
    public enum HeaderElements : byte {
        Default,
        Text,
        Icon,
        TextAndIcon,
        Both = TextAndIcon
    }
}
