/*
 * None, Single, or Multiple selection, with None as the zero value.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum SelectionMode {
		None,
		Single,
		Multiple
	}
}
