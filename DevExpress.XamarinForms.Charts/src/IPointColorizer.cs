/*
 * Empty marker interface that the custom point colorizers derive from.
 */
namespace DevExpress.XamarinForms.Charts {
	public interface IPointColorizer {
	}
}
