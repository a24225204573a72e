/*
 * Two ways to show a selected element: hatched or exploded.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum SelectionBehavior {
		Hatch,
		Explode
	}
}
