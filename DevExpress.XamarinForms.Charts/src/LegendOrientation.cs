/*
 * Direction legend items run in; Horizontal is another name for LeftToRight.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum LegendOrientation {
		LeftToRight,
		TopToBottom,
		Horizontal = LeftToRight
	}
}
