/*
 * Two placements for pie labels: inside, or in two columns.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum PieSeriesLabelPosition {
		Inside,
		TwoColumns
	}
}
