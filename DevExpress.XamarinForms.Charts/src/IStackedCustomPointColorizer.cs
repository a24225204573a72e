/*
 * Stacked point colorizer that picks a color from ColoredStackedPointInfo and supplies legend
 * items.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public interface IStackedCustomPointColorizer : IStackedPointColorizer {
		Color GetColor(ColoredStackedPointInfo info);
		ILegendItemProvider GetLegendItemProvider();
	}
}
