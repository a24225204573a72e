/*
 * Sweep direction choices, clockwise first; PieSeries uses this as its default.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum SweepDirection {
		Clockwise,
		Counterclockwise
	}
}
