/*
 * Common base for controllers that bind axis display positions. Its static factory chooses the
 * concrete controller from the runtime type of the Forms display position, and its shadowing
 * properties expose the element and native element as display-position types.
 */
using Android.Content;
using DevExpress.Xamarin.Android.Charts;
using DevExpress.XamarinForms.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
	abstract class DisplayPositionControllerBase : ChartElementController {
		/// <summary>
		/// Tests the near, far, absolute and relative types in that order, and only the relative
		/// controller receives the axis repository. Any other type, or null, yields null, so
		/// callers must check the result. Unlike the pie center label factory, this one does not
		/// call UpdateElement on the new controller.
		/// </summary>
		public static DisplayPositionControllerBase Create(AxisDisplayPositionBase displayPosition, Context context, AxisControllerRepository axisControllerRepository) {
			var near = displayPosition as AxisDisplayPositionNear;
			if(near != null)
				return new NearDisplayPositionConroller(context);
			var far = displayPosition as AxisDisplayPositionFar;
			if(far != null)
				return new FarDisplayPositionController(context);
			var absolute = displayPosition as AxisDisplayPositionAbsolute;
			if(absolute != null)
				return new AbsoluteDisplayPositionController(context);
			var relative = displayPosition as AxisDisplayPositionRelative;
			if(relative != null)
				return new RelativeDisplayPositionController(context, axisControllerRepository);
			return null;
		}
		public DisplayPositionControllerBase(Context context)
			: base(context) {
		}

		public new AxisDisplayPositionBase Element { get { return (AxisDisplayPositionBase)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.AxisDisplayPositionBase NativeElement { get { return (DevExpress.Xamarin.Android.Charts.AxisDisplayPositionBase)base.NativeElement; } }
	}
}
