/*
 * Sort choice: none, or by each item's initial index.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum SortType {
		None,
		ByInitialIndex
	}
}
