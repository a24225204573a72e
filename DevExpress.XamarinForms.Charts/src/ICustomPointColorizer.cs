/*
 * Point colorizer that picks a color from ColoredPointInfo and supplies legend items.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public interface ICustomPointColorizer : IPointColorizer {
		Color GetColor(ColoredPointInfo info);
		ILegendItemProvider GetLegendItemProvider();
	}
}
