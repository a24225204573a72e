/*
 * Public event signature for ITabControl.ItemHeaderTapped, carrying ItemHeaderTappedEventArgs.
 */
namespace DevExpress.XamarinForms.Navigation {
    public delegate void ItemHeaderTappedEventHandler(object sender, ItemHeaderTappedEventArgs e);
}
