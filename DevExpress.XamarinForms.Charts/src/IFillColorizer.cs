/*
 * Empty marker interface that tags a type as a fill colorizer.
 */
namespace DevExpress.XamarinForms.Charts {
	public interface IFillColorizer {
	}
}
