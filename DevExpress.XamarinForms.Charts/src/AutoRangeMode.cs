/*
 * Three auto-range modes. Default is 0, which matches an unset field.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum AutoRangeMode {
		Default,
		AllValues,
		VisibleValues
	}
}
