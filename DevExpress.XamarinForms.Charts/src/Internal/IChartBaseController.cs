/*
 * Native chart controller that reads and sets point selection, shows or hides the hint by screen
 * point or by index, and suspends and resumes rendering.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts.Internal {
	public interface IChartBaseController : INativeElementController {
		SeriesPointInfo[] SelectedItems { get; }
		void SetSelected(int seriesIndex, int pointIndex, bool isSelect);
		void HideHint();
		void ShowHint(Point screenPoint);
		void ShowHint(int seriesIndex, int pointIndex);
		void SuspendRender();
		void ResumeRender();
	}
}
