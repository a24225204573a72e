/*
 * Handler signature for events that report series added to or removed from a collection.
 */
namespace DevExpress.XamarinForms.Charts {
	public delegate void SeriesCollectionChangedEventHandler(object sender, SeriesCollectionChangedEventArgs e);
}
