/*
 * Empty marker interface; an implementer supplies no members.
 */
namespace DevExpress.XamarinForms.Charts {
	public interface IStackedFillColorizer {
	}
}
