/*
 * Chart element collection typed to Series items.
 */
namespace DevExpress.XamarinForms.Charts {
	public class SeriesCollection : ChartCollection<Series> {
	}
}
