/*
 * Two places a financial series label can take: Top or Bottom.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum FinancialSeriesLabelPosition {
		Top,
		Bottom
	}
}
