/*
 * Vertical alignment of a label: top, center or bottom.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum LabelPositionVerticalAlignment {
		Top,
		Center,
		Bottom
	}
}
