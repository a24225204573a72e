/*
 * Weighted point colorizer that picks a color from ColoredWeightedPointInfo and supplies legend
 * items.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public interface IWeightedCustomPointColorizer : IWeightedPointColorizer {
		Color GetColor(ColoredWeightedPointInfo info);
		ILegendItemProvider GetLegendItemProvider();
	}
}
