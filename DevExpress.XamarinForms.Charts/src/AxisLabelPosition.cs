/*
 * Two label placements. Inside is 0, so it is the default.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum AxisLabelPosition {
		Inside,
		Outside
	}
}
