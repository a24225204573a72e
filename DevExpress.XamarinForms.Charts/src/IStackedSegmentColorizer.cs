/*
 * Member-less marker interface with nothing to implement.
 */
namespace DevExpress.XamarinForms.Charts {
	public interface IStackedSegmentColorizer {
	}
}
