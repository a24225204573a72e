using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Native = DevExpress.Xamarin.Android.Charts;
namespace DevExpress.XamarinForms.Charts.Android {
	internal class CandleStickSeriesStyleController : StockSeriesStyleController {
		public new CandleStickSeriesStyle Element { get { return (CandleStickSeriesStyle)base.Element; } }
		public new Native.CandleStickSeriesStyle NativeElement { get { return (Native.CandleStickSeriesStyle)base.NativeElement; } }
		public CandleStickSeriesStyleController(global::Android.Content.Context context) : base(context) {}
#if XAMARIN_FORMS_PACKAGE
		protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
#else
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
#endif
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "FallingFill": NativeElement.FallingFill = Element.FallingFill.ToNative(); break;
				case "RisingFill": NativeElement.RisingFill = Element.RisingFill.ToNative(); break;
			}
		}
		protected override Native.ChartElement CreateNativeElement() {
			return new Native.CandleStickSeriesStyle();
		}
	}
}
