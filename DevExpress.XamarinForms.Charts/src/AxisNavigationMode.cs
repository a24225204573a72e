/*
 * Three distinct modes. ScrollingZooming is an alias with the value of ScrollingAndZooming, 2.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum AxisNavigationMode {
		None,
		Scrolling,
		ScrollingAndZooming,
		ScrollingZooming = ScrollingAndZooming
	}
}
