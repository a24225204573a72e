/*
 * Choice between a common label and a high-value or low-value label.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum LabelPosition {
		CommonLabel,
		HighValueLabel,
		LowValueLabel
	}
}
