/*
 * Hands out one shared controller per chart axis. A lookup finds an existing controller and
 * records the new owner against it. Otherwise a controller is built, registered with its owner and
 * then synchronized with the axis.
 */
using DevExpress.XamarinForms.Charts.Internal;
using AndroidChart = DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
	class AxisControllerRepository : SharedElementsRepository<AxisBase, AxisBaseController, object> {
		public AxisXController GetAxisXController(AxisX axis, object owner, global::Android.Content.Context context) {
			AxisBaseController axisController = GetElementController(axis);
			if(axisController != null) {
				CreateOrUpdateCounter(axisController, owner);
				// The cast assumes the controller stored for this axis is an AxisXController; a
				// controller of another type under the same key would throw InvalidCastException.
				return (AxisXController)axisController;
			}
			axisController = AxisXController.Create(axis, context, this);
			AddElementController(axis, axisController, owner);
			axisController.UpdateElement(axis);
			return (AxisXController)axisController;
		}
		public NumericAxisYController GetAxisYController(NumericAxisY axis, object owner, global::Android.Content.Context context) {
			AxisBaseController axisController = GetElementController(axis);
			if(axisController != null) {
				CreateOrUpdateCounter(axisController, owner);
				return (NumericAxisYController)axisController;
			}
			axisController = new NumericAxisYController(context, this);
			AddElementController(axis, axisController, owner);
			axisController.UpdateElement(axis);
			return (NumericAxisYController)axisController;
		}
	}
}
