/*
 * Event signature for ITabControl.ItemsChanged, carrying NotifyTabItemCollectionChangedEventArgs.
 */
namespace DevExpress.XamarinForms.Navigation.Internal {
    delegate void NotifyTabItemCollectionChangedEventHandler(object sender, NotifyTabItemCollectionChangedEventArgs e);
}
