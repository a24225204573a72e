/*
 * Chart element collection typed to QualitativeStrip items.
 */
namespace DevExpress.XamarinForms.Charts {
	public class QualitativeStripCollection : ChartCollection<QualitativeStrip> {
	}
}
