/*
 * Horizontal legend place: Left, Center or Right, or outside on either side.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum LegendHorizontalPosition {
		Left,
		Center,
		Right,
		LeftOutside,
		RightOutside
	}
}
