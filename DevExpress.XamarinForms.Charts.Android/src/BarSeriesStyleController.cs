using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Native = DevExpress.Xamarin.Android.Charts;
namespace DevExpress.XamarinForms.Charts.Android {
	internal class BarSeriesStyleController : StyleBaseController {
		public new BarSeriesStyle Element { get { return (BarSeriesStyle)base.Element; } }
		public new Native.BarSeriesStyle NativeElement { get { return (Native.BarSeriesStyle)base.NativeElement; } }
		public BarSeriesStyleController(global::Android.Content.Context context) : base(context) {}
#if XAMARIN_FORMS_PACKAGE
		protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
#else
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
#endif
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Fill": NativeElement.Fill = Element.Fill.ToNative(); break;
				case "Stroke": NativeElement.Stroke = Element.Stroke.ToNative(); break;
				case "StrokeThickness": NativeElement.StrokeThickness = Context.ToPixels(Element.StrokeThickness).ToNative(); break;
			}
		}
		protected override Native.ChartElement CreateNativeElement() {
			return new Native.BarSeriesStyle();
		}
	}
}
