/*
 * Turns an axis label value, passed as object, into its display text.
 */
namespace DevExpress.XamarinForms.Charts {
	public interface IAxisLabelTextFormatter {
		string Format(object value);
	}
}
