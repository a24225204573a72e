using System.Collections;

namespace DevExpress.XamarinForms.Charts.Internal {
	/// <summary>
	/// Gives row access to a list data source. A row reads a field by the name of the item's
	/// property, and "." is the item itself.
	/// </summary>
	public class DataSourceProviderFactory {
		static DataSourceProviderFactory instance;
		public static DataSourceProviderFactory Instance {
			get { return instance ?? (instance = new DataSourceProviderFactory()); }
		}

		/// <summary>
		/// Null for a source that is not a list. The list is read in place.
		/// </summary>
		public IDataSourceProvider Create(object dataSource) {
			IList list = dataSource as IList;
			return list == null ? null : new ListDataSourceProvider(list);
		}

		class ListDataSourceProvider : IDataSourceProvider {
			readonly IList list;
			public ListDataSourceProvider(IList list) {
				this.list = list;
			}
			public int RowCount { get { return list.Count; } }
			public IDataSourceRow GetRow(int rowHandle, IDataSourceRow reusedRow) {
				ListDataSourceRow row = reusedRow as ListDataSourceRow ?? new ListDataSourceRow();
				row.DataObject = list[rowHandle];
				return row;
			}
		}

		class ListDataSourceRow : IDataSourceRow {
			public object DataObject { get; set; }
			public object GetFieldValue(string member) {
				if(member == ".")
					return DataObject;
				return DataObject?.GetType().GetProperty(member)?.GetValue(DataObject);
			}
		}
	}
}
