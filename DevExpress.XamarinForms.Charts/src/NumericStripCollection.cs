/*
 * Chart element collection typed to NumericStrip items.
 */
namespace DevExpress.XamarinForms.Charts {
	public class NumericStripCollection : ChartCollection<NumericStrip> {
	}
}
