/*
 * Mirrors a shared stacked segment-based fill colorizer onto a native Android one, rebuilding its
 * single stacked segment colorizer child whenever the SegmentColorizer property changes. The child
 * controller comes from SegmentColorizerHelper and is kept so it can be disposed on the next
 * change or on Dispose. Its native colorizer, possibly null, is assigned to the native element,
 * which callers receive through IStackedFillColorizerController.
 */
using System.ComponentModel;
using AndroidChart = DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
	class SegmentBasedStackedFillColorizerController : ElementController<SegmentBasedStackedFillColorizer, AndroidChart.SegmentBasedStackedFillColorizer>, IStackedFillColorizerController, System.IDisposable {
		IStackedSegmentColorizerController segmentColorizerController;
		protected global::Android.Content.Context Context { get; }
		public SegmentBasedStackedFillColorizerController(global::Android.Content.Context context) {
			Context = context;
		}
		protected override AndroidChart.SegmentBasedStackedFillColorizer CreateNativeElement() {
			return new AndroidChart.SegmentBasedStackedFillColorizer();
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case nameof(SegmentBasedStackedFillColorizer.SegmentColorizer):
					// The previous child is disposed before the field is overwritten, so replacing
					// the colorizer leaves no orphaned controller.
					DisposeColorizerController();
					NativeElement.SegmentColorizer = GetNativeColorizer();
					break;
			}
		}
		AndroidChart.IStackedSegmentColorizer GetNativeColorizer() {
			segmentColorizerController = SegmentColorizerHelper.Create(Element.SegmentColorizer, Context);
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
		AndroidChart.IStackedFillColorizer IStackedFillColorizerController.GetNativeColorizer() {
			return NativeElement;
		}
		void System.IDisposable.Dispose() {
			if(!IsDisposed)
				Dispose();
		}
	}
}
