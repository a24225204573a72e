/*
 * Binds a Forms relative axis display position to the native one, including the axis it is
 * measured against. That axis is resolved through the shared AxisControllerRepository. Each
 * RelativeAxis change first releases this controller's references to previously obtained X and Y
 * axis controllers, then requests a controller for the new axis with this instance as the referrer
 * and hands its native axis on. Dispose releases the same references before the base.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.XamarinForms.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
	class RelativeDisplayPositionController : DisplayPositionControllerBase {
		readonly AxisControllerRepository axisControllerRepository;
		/// <summary>
		/// At most one of these fields holds a controller after GetNativeAxis, because both are
		/// cleared before a new one is requested.
		/// </summary>
		AxisBaseController axisXController;
		AxisBaseController axisYController;
		public RelativeDisplayPositionController(Context context, AxisControllerRepository axisControllerRepository)
			: base(context) {
				this.axisControllerRepository = axisControllerRepository;
		}

		public new AxisDisplayPositionRelative Element { get { return (AxisDisplayPositionRelative)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.AxisDisplayPositionRelative NativeElement { get { return (DevExpress.Xamarin.Android.Charts.AxisDisplayPositionRelative)base.NativeElement; } }
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.AxisDisplayPositionRelative();
		}
		/// <summary>
		/// Removes this instance's reference from the repository instead of disposing the axis
		/// controller directly, then nulls the caller's field through ref. An already disposed
		/// controller is simply dropped without a RemoveReference call.
		/// </summary>
		void DisposeAxisController(ref AxisBaseController axisController) {
			if(axisController != null && !axisController.IsDisposed)
				axisControllerRepository.RemoveReference(axisController, this);
			axisController = null;
		}
		DevExpress.Xamarin.Android.Charts.AxisBase GetNativeAxis(AxisBase axis) {
			DisposeAxisController(ref axisXController);
			DisposeAxisController(ref axisYController);
			// AxisX is tested before NumericAxisY. Any other axis type, or null, returns null
			// after both old references have been released, which clears the native RelativeAxis.
			if(axis is AxisX) {
				axisXController = axisControllerRepository.GetAxisXController((AxisX)axis, this, Context);
				return axisXController.NativeElement;
			}
			else
				if(axis is NumericAxisY) {
				axisYController = axisControllerRepository.GetAxisYController((NumericAxisY)axis, this, Context);
				return axisYController.NativeElement;
			}
			return null;
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "NumericPosition":
					NativeElement.NumericPosition = Element.NumericPosition;
					break;
				case "DateTimePosition":
					// DateTimePosition goes through ToNative because the native property takes a
					// different date type.
					NativeElement.DateTimePosition = Element.DateTimePosition.ToNative();
					break;
				case "QualitativePosition":
					NativeElement.QualitativePosition = Element.QualitativePosition;
					break;
				case "RelativeAxis":
					NativeElement.RelativeAxis = GetNativeAxis(Element.RelativeAxis);
					break;
			}
		}		
		public override void Dispose() {
			// Both axis references are released before the base dispose runs.
			DisposeAxisController(ref axisXController);
			DisposeAxisController(ref axisYController);
			base.Dispose();
		}
	}
}
