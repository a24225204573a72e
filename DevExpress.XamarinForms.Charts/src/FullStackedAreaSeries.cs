/*
 * StackedAreaSeries under its own type name, adding no members of its own.
 */
namespace DevExpress.XamarinForms.Charts {
	public class FullStackedAreaSeries : StackedAreaSeries {
	}
}
