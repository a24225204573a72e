/*
 * Vertical legend place: Top, Center or Bottom, or outside above or below.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum LegendVerticalPosition {
		Top,
		Center,
		Bottom,
		TopOutside,
		BottomOutside
	}
}
