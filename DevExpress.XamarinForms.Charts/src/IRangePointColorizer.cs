/*
 * Empty marker interface that the range and index-based colorizers extend.
 */
namespace DevExpress.XamarinForms.Charts {
	public interface IRangePointColorizer {
	}
}
