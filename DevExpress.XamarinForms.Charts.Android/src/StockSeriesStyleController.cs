using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Native = DevExpress.Xamarin.Android.Charts;
namespace DevExpress.XamarinForms.Charts.Android {
	internal class StockSeriesStyleController : StyleBaseController {
		public new StockSeriesStyle Element { get { return (StockSeriesStyle)base.Element; } }
		public new Native.StockSeriesStyle NativeElement { get { return (Native.StockSeriesStyle)base.NativeElement; } }
		public StockSeriesStyleController(global::Android.Content.Context context) : base(context) {}
#if XAMARIN_FORMS_PACKAGE
		protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
#else
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
#endif
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "FallingStroke": NativeElement.FallingStroke = Element.FallingStroke.ToNative(); break;
				case "RisingStroke": NativeElement.RisingStroke = Element.RisingStroke.ToNative(); break;
				case "StrokeThickness": NativeElement.StrokeThickness = Context.ToPixels(Element.StrokeThickness).ToNative(); break;
			}
		}
		protected override Native.ChartElement CreateNativeElement() {
			return new Native.StockSeriesStyle();
		}
	}
}
