/*
 * Wraps a shared segment-based fill colorizer in a native Android colorizer and keeps its segment
 * colorizer in step. When the SegmentColorizer property changes, the old child controller is
 * disposed, a fresh one is built through SegmentColorizerHelper, and its native colorizer is
 * assigned to the native element. The child controller is owned here and is disposed together with
 * this controller.
 */
using System.ComponentModel;
using AndroidChart = DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
	class SegmentBasedFillColorizerController : ElementController<SegmentBasedFillColorizer, AndroidChart.SegmentBasedFillColorizer>, IFillColorizerController, System.IDisposable {
		ISegmentColorizerController segmentColorizerController;
		protected global::Android.Content.Context Context { get; }
		public SegmentBasedFillColorizerController(global::Android.Content.Context context) {
			Context = context;
		}
		protected override AndroidChart.SegmentBasedFillColorizer CreateNativeElement() {
			return new AndroidChart.SegmentBasedFillColorizer();
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case nameof(SegmentBasedFillColorizer.SegmentColorizer):
					DisposeColorizerController();
					NativeElement.SegmentColorizer = GetNativeColorizer();
					break;
			}
		}
		AndroidChart.ISegmentColorizer GetNativeColorizer() {
			segmentColorizerController = SegmentColorizerHelper.Create(Element.SegmentColorizer, Context);
			// When the helper returns no controller, the result is null and the native
			// SegmentColorizer is cleared.
			return segmentColorizerController?.GetNativeColorizer();
		}
		void DisposeColorizerController() {
			segmentColorizerController?.Dispose();
			segmentColorizerController = null;
		}
		public override void Dispose() {
			base.Dispose();
			DisposeColorizerController();
		}
		AndroidChart.IFillColorizer IFillColorizerController.GetNativeColorizer() {
			return NativeElement;
		}
		void System.IDisposable.Dispose() {
			if(!IsDisposed)
				Dispose();
		}
	}
}
