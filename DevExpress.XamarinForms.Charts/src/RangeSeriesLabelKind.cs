/*
 * Which labels a range point shows: one, two, high only, or low only.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum RangeSeriesLabelKind {
		OneLabel,
		TwoLabels,
		HighValueLabel,
		LowValueLabel
	}
}
