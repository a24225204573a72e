/*
 * Bubble series controller that can reset its minimum and maximum sizes.
 */
namespace DevExpress.XamarinForms.Charts.Internal {
	public interface IBubbleSeriesController : INativeElementController {
		void ResetMinMaxSizes();
	}
}
