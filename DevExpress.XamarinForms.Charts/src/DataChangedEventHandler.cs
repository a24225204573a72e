/*
 * Handler signature for data-change events, such as DataSourceHolder.DataSourceChanged.
 */
namespace DevExpress.XamarinForms.Charts {
	public delegate void DataChangedEventHandler(object sender, DataChangedEventArgs e);
}
