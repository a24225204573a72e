/*
 * Keeps a native Android range fill colorizer aligned with a shared one that has two independent
 * segment colorizer slots. Each slot owns its own child controller field. A property change for
 * one slot disposes only that slot's controller, builds a new one through SegmentColorizerHelper
 * and hands its native colorizer to the matching native property. Both children are disposed with
 * this controller.
 */
using System.ComponentModel;
using AndroidChart = DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
	class SegmentBasedRangeFillColorizerController : ElementController<SegmentBasedRangeFillColorizer, AndroidChart.SegmentBasedRangeFillColorizer>, IRangeFillColorizerController, System.IDisposable {
		ISegmentColorizerController segmentColorizerController1;
		ISegmentColorizerController segmentColorizerController2;
		protected global::Android.Content.Context Context { get; }
		public SegmentBasedRangeFillColorizerController(global::Android.Content.Context context) {
			Context = context;
		}
		protected override AndroidChart.SegmentBasedRangeFillColorizer CreateNativeElement() {
			return new AndroidChart.SegmentBasedRangeFillColorizer();
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				case nameof(SegmentBasedRangeFillColorizer.SegmentColorizer1):
					DisposeColorizerController(ref segmentColorizerController1);
					NativeElement.SegmentColorizer1 = GetNativeColorizer(ref segmentColorizerController1, Element.SegmentColorizer1);
					break;
				case nameof(SegmentBasedRangeFillColorizer.SegmentColorizer2):
					DisposeColorizerController(ref segmentColorizerController2);
					NativeElement.SegmentColorizer2 = GetNativeColorizer(ref segmentColorizerController2, Element.SegmentColorizer2);
					break;
			}
		}
		/// <summary>
		/// The field is passed by ref so one routine can fill whichever slot the caller names, and
		/// the new controller is stored so it can be disposed later.
		/// </summary>
		AndroidChart.ISegmentColorizer GetNativeColorizer(ref ISegmentColorizerController controller, ISegmentColorizer colorizer) {
			controller = SegmentColorizerHelper.Create(colorizer, Context);
			return controller?.GetNativeColorizer();
		}
		void DisposeColorizerController(ref ISegmentColorizerController controller) {
			controller?.Dispose();
			controller = null;
		}
		public override void Dispose() {
			base.Dispose();
			DisposeColorizerController(ref segmentColorizerController1);
			DisposeColorizerController(ref segmentColorizerController2);
		}
		AndroidChart.IRangeFillColorizer IRangeFillColorizerController.GetNativeColorizer() {
			return NativeElement;
		}
		void System.IDisposable.Dispose() {
			// The explicit IDisposable path checks IsDisposed, so a second Dispose call through
			// the interface does not run the teardown again.
			if(!IsDisposed)
				Dispose();
		}
	}
}
