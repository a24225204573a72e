/*
 * Keeps the native AxisLabelResolveOverlappingOptions in step with the Xamarin.Forms options
 * object, copying AllowHide to the native element whenever that property changes.
 */
namespace DevExpress.XamarinForms.Charts.Android {
	using System.ComponentModel;
	using global::Android.Content;
	using global::Android.Runtime;
	using Native = DevExpress.Xamarin.Android.Charts;

	class AxisLabelResolveOverlappingOptionsController : ChartElementController {

		public new AxisLabelResolveOverlappingOptions Element {
			get { return (AxisLabelResolveOverlappingOptions)base.Element; }
		}
		public new Native.AxisLabelResolveOverlappingOptions NativeElement {
			get { return (Native.AxisLabelResolveOverlappingOptions)base.NativeElement; }
		}

		public AxisLabelResolveOverlappingOptionsController(Context context) : base(context) { }

		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			// Only AllowHide is synced after the base handler runs; any other property name falls
			// through with no native change.
			switch(e.PropertyName) {
				case "AllowHide":
					NativeElement.AllowHide = Element.AllowHide;
					break;
			}
		}

		protected override Native.ChartElement CreateNativeElement() => new Native.AxisLabelResolveOverlappingOptions();
	}
}
