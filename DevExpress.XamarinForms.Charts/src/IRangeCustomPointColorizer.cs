/*
 * Range point colorizer that picks a color from ColoredRangePointInfo and supplies its own legend
 * items.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public interface IRangeCustomPointColorizer : IRangePointColorizer {
		Color GetColor(ColoredRangePointInfo info);
		ILegendItemProvider GetLegendItemProvider();
	}
}
