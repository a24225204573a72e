/*
 * Five aggregation kinds. Average comes first, so its value is 0.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum AggregationType {
		Average,
		Count,
		Max,
		Min,
		Sum
	}
}
