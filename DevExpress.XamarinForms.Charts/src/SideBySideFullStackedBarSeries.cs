/*
 * Adds no members and inherits StackedGroup and every stacked bar setting.
 */
namespace DevExpress.XamarinForms.Charts {
	public class SideBySideFullStackedBarSeries : SideBySideStackedBarSeries {
	}
}
