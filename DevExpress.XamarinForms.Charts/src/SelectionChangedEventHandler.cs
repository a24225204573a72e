/*
 * Handler signature for selection change events, taking a sender and the event arguments.
 */
namespace DevExpress.XamarinForms.Charts {
	public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
