/*
 * Maps the three shared fill colorizer kinds to Android controllers. Each overload accepts only
 * the segment-based implementation of its interface, builds the matching controller with the given
 * context and calls UpdateElement on it with the colorizer before returning it. Any other
 * implementation, including null, fails the `as` cast and yields null, so callers must treat null
 * as no native colorizer.
 */
using DevExpress.Xamarin.Android.Charts;
using AndroidChart = DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
	/// <summary>
	/// Declared abstract and holding only static factory methods, so it is used without an
	/// instance.
	/// </summary>
	abstract class FillColorizerHelper {
		public static IFillColorizerController Create(IFillColorizer colorizer, global::Android.Content.Context context) {
			SegmentBasedFillColorizer segmentBasedColorizer = colorizer as SegmentBasedFillColorizer;
			if(segmentBasedColorizer != null) {
				SegmentBasedFillColorizerController controller = new SegmentBasedFillColorizerController(context);
				controller.UpdateElement(segmentBasedColorizer);
				return controller;
			}
			return null;
		}
		public static IStackedFillColorizerController Create(IStackedFillColorizer colorizer, global::Android.Content.Context context) {
			SegmentBasedStackedFillColorizer segmentBasedColorizer = colorizer as SegmentBasedStackedFillColorizer;
			if(segmentBasedColorizer != null) {
				SegmentBasedStackedFillColorizerController controller = new SegmentBasedStackedFillColorizerController(context);
				controller.UpdateElement(segmentBasedColorizer);
				return controller;
			}
			return null;
		}
		public static IRangeFillColorizerController Create(IRangeFillColorizer colorizer, global::Android.Content.Context context) {
			SegmentBasedRangeFillColorizer segmentBasedColorizer = colorizer as SegmentBasedRangeFillColorizer;
			if(segmentBasedColorizer != null) {
				SegmentBasedRangeFillColorizerController controller = new SegmentBasedRangeFillColorizerController(context);
				controller.UpdateElement(segmentBasedColorizer);
				return controller;
			}
			return null;
		}
	}
}
