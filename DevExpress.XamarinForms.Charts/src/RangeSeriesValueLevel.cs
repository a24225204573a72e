/*
 * Selects either the low or the high value of a range point.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum RangeSeriesValueLevel {
		Low,
		High
	}
}
