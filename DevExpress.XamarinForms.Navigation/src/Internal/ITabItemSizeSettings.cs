/*
 * Header sizing for width and height, each a TabItemLength bounded by min and max doubles;
 * ITabControl inherits it.
 */
namespace DevExpress.XamarinForms.Navigation.Internal {
    interface ITabItemSizeSettings {
        TabItemLength ItemHeaderWidth { get; set; }
        double ItemHeaderMinWidth { get; set; }
        double ItemHeaderMaxWidth { get; set; }

        TabItemLength ItemHeaderHeight { get; set; }
        double ItemHeaderMinHeight { get; set; }
        double ItemHeaderMaxHeight { get; set; }
    }
}
