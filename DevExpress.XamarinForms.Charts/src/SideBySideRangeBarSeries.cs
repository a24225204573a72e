/*
 * Adds no members and keeps RangeBarSeries' two values per point.
 */
namespace DevExpress.XamarinForms.Charts {
	public class SideBySideRangeBarSeries : RangeBarSeries {
	}
}
