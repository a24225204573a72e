/*
 * Whether a selection targets a single point or a whole series.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum SelectionKind {
		Point,
		Series
	}
}
