/*
 * Supplies a native far axis display position for the Forms far position and adds no property
 * mapping beyond the base controller.
 */
using Android.Content;
using DevExpress.Xamarin.Android.Charts;
using DevExpress.XamarinForms.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
	class FarDisplayPositionController : DisplayPositionControllerBase {
		public FarDisplayPositionController(Context context)
			: base(context) {
		}

		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.AxisDisplayPositionFar();
		}
	}
}
