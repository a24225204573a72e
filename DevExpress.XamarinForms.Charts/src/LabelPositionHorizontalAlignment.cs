/*
 * Horizontal alignment of a label: left, center or right.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum LabelPositionHorizontalAlignment {
		Left,
		Center,
		Right
	}
}
