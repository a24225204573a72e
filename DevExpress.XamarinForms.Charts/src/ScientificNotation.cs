/*
 * Scientific notation choices, with None as the zero member.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum ScientificNotation {
		None,
		E,
		Normalized,
		Logarithmic
	}
}
