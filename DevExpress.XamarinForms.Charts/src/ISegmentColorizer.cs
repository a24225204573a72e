/*
 * Empty marker interface with no members to implement.
 */
namespace DevExpress.XamarinForms.Charts {
	public interface ISegmentColorizer {
	}
}
