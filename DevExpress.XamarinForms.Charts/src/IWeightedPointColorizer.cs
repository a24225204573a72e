/*
 * Empty marker interface extended by the weighted and index-based colorizers.
 */
namespace DevExpress.XamarinForms.Charts {
	public interface IWeightedPointColorizer {
	}
}
