/*
 * Chart element collection typed to NumericConstantLine items.
 */
namespace DevExpress.XamarinForms.Charts {
	public class NumericConstantLineCollection : ChartCollection<NumericConstantLine> {
	}
}
