/*
 * Colors points by index alone and counts as all four point colorizer kinds: plain, stacked,
 * weighted and range.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public interface IIndexBasedCustomPointColorizer : IPointColorizer, IStackedPointColorizer, IWeightedPointColorizer, IRangePointColorizer {
		Color GetColor(int index);
		ILegendItemProvider GetLegendItemProvider();
	}
}
