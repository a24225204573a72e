/*
 * Chart element collection typed to DateTimeConstantLine items.
 */
namespace DevExpress.XamarinForms.Charts {
	public class DateTimeConstantLineCollection : ChartCollection<DateTimeConstantLine> {
	}
}
