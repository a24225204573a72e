using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Native = DevExpress.Xamarin.Android.Charts;
namespace DevExpress.XamarinForms.Charts.Android {
	internal class RangeAreaSeriesStyleController : StyleBaseController {
		readonly LineSeriesStyleController line1StyleController;
		readonly LineSeriesStyleController line2StyleController;
		public RangeAreaSeriesStyleController(global::Android.Content.Context context) : base(context) {
			this.line1StyleController = new LineSeriesStyleController(context);
			this.line2StyleController = new LineSeriesStyleController(context);
		}
		public new RangeAreaSeriesStyle Element { get { return (RangeAreaSeriesStyle)base.Element; } }
		public new Native.RangeAreaSeriesStyle NativeElement { get { return (Native.RangeAreaSeriesStyle)base.NativeElement; } }
#if XAMARIN_FORMS_PACKAGE
		protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
#else
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
#endif
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Alpha": NativeElement.Alpha = Element.Alpha.ToNative(); break;
				case "Fill": NativeElement.Fill = Element.Fill.ToNative(); break;
				case "Line1Style": NativeElement.Line1Style = (Native.LineSeriesStyle)line1StyleController.UpdateElement(Element.Line1Style); break;
				case "Line2Style": NativeElement.Line2Style = (Native.LineSeriesStyle)line2StyleController.UpdateElement(Element.Line2Style); break;
			}
		}
		protected override Native.ChartElement CreateNativeElement() {
			return new Native.RangeAreaSeriesStyle();
		}
		public override void Dispose() {
			if(!line1StyleController.IsDisposed)
				line1StyleController.Dispose();
			if(!line2StyleController.IsDisposed)
				line2StyleController.Dispose();
			base.Dispose();
		}
	}
}
