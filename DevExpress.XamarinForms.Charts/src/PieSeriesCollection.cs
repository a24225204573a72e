/*
 * Chart element collection typed to PieSeries items.
 */
namespace DevExpress.XamarinForms.Charts {
	public class PieSeriesCollection : ChartCollection<PieSeries> { 
	}
}
