/*
 * How a selection change applies: add, remove, replace, or reset.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum SelectionAction {
		Add,
		Remove,
		Replace,
		Reset
	}
}
