/*
 * Chart element collection typed to DateTimeStrip items.
 */
namespace DevExpress.XamarinForms.Charts {
	public class DateTimeStripCollection : ChartCollection<DateTimeStrip> {
	}
}
