/*
 * Holds replaceable XY series data and reports the value types its series uses.
 */
namespace DevExpress.XamarinForms.Charts.Internal {
	public interface IXYSeriesDataOwner {
		IXYSeriesData Data { get; set; }
		ValueType SeriesValueTypes { get; }
	}
}
