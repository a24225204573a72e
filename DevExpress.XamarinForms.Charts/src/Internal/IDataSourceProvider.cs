/*
 * Row count plus row access, where GetRow may refill a row passed back in.
 */
namespace DevExpress.XamarinForms.Charts.Internal {
	public interface IDataSourceProvider {
		int RowCount { get; }
		IDataSourceRow GetRow(int rowHandle, IDataSourceRow reusedRow);
	}
}
