/*
 * Native range controller that resets either the whole range or the visual range.
 */
namespace DevExpress.XamarinForms.Charts.Internal {
	public interface IRangeBaseController : INativeElementController {
		void ResetRange();
		void ResetVisualRange();
	}
}
