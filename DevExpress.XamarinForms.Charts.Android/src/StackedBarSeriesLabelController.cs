/*
 * Maps a stacked bar label to the Android chart label, keeping all property syncing from
 * BarSeriesLabelController and only changing which native object is created.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Native = DevExpress.Xamarin.Android.Charts;
namespace DevExpress.XamarinForms.Charts.Android {
	internal class StackedBarSeriesLabelController : BarSeriesLabelController {
		public StackedBarSeriesLabelController(global::Android.Content.Context context)
			: base(context) { }
		protected override Native.ChartElement CreateNativeElement() {
			// The inherited Position, Behavior and Style updates are applied to this object.
			return new Native.StackedBarSeriesLabel();
		}
	}
}
