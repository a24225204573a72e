/*
 * Builds a series label's text from its SeriesLabelValuesBase values.
 */
namespace DevExpress.XamarinForms.Charts {
	public interface ISeriesLabelTextProvider {
		string GetText(SeriesLabelValuesBase values);
	}
}
