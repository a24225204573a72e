/*
 * Whether the legend shows one item per series or one per point.
 */
namespace DevExpress.XamarinForms.Charts {
	public enum LegendItemsBehavior {
		Series,
		EachPoint
	}
}
