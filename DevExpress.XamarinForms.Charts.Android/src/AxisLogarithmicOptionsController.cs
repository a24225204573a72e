/*
 * Mirrors AxisLogarithmicOptions onto the native LogarithmicOptions, copying Enabled and Base one
 * property at a time as change notifications arrive.
 */
namespace DevExpress.XamarinForms.Charts.Android {
	using System.ComponentModel;
	using global::Android.Content;
	using global::Android.Runtime;
	using Native = DevExpress.Xamarin.Android.Charts;

	class AxisLogarithmicOptionsController : ChartElementController {
		public new AxisLogarithmicOptions Element {
			get { return (AxisLogarithmicOptions)base.Element; }
		}
		public new Native.LogarithmicOptions NativeElement {
			get { return (Native.LogarithmicOptions)base.NativeElement; }
		}

		public AxisLogarithmicOptionsController(Context context) : base(context) { }

		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			// Each recognized property name copies its single value; Base passes through
			// unconverted, and other names are ignored.
			switch(e.PropertyName) {
				case "Enabled":
					NativeElement.Enabled = Element.Enabled;
					break;
				case "Base":
					NativeElement.Base = Element.Base;
					break;
			}
		}

		protected override Native.ChartElement CreateNativeElement() => new Native.LogarithmicOptions();
	}
}
