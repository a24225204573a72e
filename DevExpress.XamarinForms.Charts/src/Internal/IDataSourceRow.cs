/*
 * One data row: the object it wraps, plus field values read by member name.
 */
namespace DevExpress.XamarinForms.Charts.Internal {
	public interface IDataSourceRow {
		object DataObject { get; }
		object GetFieldValue(string member);
	}
}
