/*
 * Two bubble label placements. Center is 0, the default value.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum BubbleSeriesLabelPosition {
		Center,
		Outside
	}
}
