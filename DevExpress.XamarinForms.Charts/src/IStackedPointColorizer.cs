/*
 * Empty marker interface extended by the stacked and index-based colorizers.
 */
namespace DevExpress.XamarinForms.Charts {
	public interface IStackedPointColorizer {
	}
}
