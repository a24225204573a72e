/*
 * Member-less marker interface, with nothing for an implementer to provide.
 */
namespace DevExpress.XamarinForms.Charts {
	public interface IRangeFillColorizer {
	}
}
