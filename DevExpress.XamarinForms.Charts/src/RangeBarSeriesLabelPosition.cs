/*
 * Two placements for range bar labels: inside or outside.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum RangeBarSeriesLabelPosition {
		Inside,
		Outside
	}
}
