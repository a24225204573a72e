/*
 * Gives legend items by index, with GetLegendItemCount as the bound.
 */
namespace DevExpress.XamarinForms.Charts {
	public interface ILegendItemProvider {
		int GetLegendItemCount();
		CustomLegendItem GetLegendItem(int index);
	}
}
