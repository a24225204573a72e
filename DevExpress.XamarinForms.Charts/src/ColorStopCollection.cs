/*
 * Chart element collection typed to ColorStop items.
 */
namespace DevExpress.XamarinForms.Charts {
	public class ColorStopCollection : ChartCollection<ColorStop> {
	}
}
