/*
 * Mirrors an absolute axis display position from the Forms chart model onto a native Android chart
 * object. CreateNativeElement supplies that native object, and the property-changed override
 * copies Value across whenever a change to it is reported.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.XamarinForms.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
	class AbsoluteDisplayPositionController : DisplayPositionControllerBase {
		public AbsoluteDisplayPositionController(Context context)
			: base(context) {
		}

		public new AxisDisplayPositionAbsolute Element { get { return (AxisDisplayPositionAbsolute)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.AxisDisplayPositionAbsolute NativeElement { get { return (DevExpress.Xamarin.Android.Charts.AxisDisplayPositionAbsolute)base.NativeElement; } }

		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.AxisDisplayPositionAbsolute();
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				// Only Value has a native mapping here. Every other name gets only the base
				// handling that ran above.
				case "Value":
					NativeElement.Value = Element.Value;
					break;
			}
		}
	}
}
