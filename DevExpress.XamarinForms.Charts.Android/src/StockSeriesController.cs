using System.ComponentModel;
using Native = DevExpress.Xamarin.Android.Charts;
namespace DevExpress.XamarinForms.Charts.Android {
	internal class StockSeriesController : FinancialSeriesController {
		readonly StockSeriesStyleController styleController;
		public new StockSeries Element { get { return (StockSeries)base.Element; } }
		public new Native.StockSeries NativeElement { get { return (Native.StockSeries)base.NativeElement; } }
		public StockSeriesController(AxisControllerRepository axisControllerRepository, global::Android.Content.Context context)
			: base(axisControllerRepository, context) {
			this.styleController = new StockSeriesStyleController(context);
		}
#if XAMARIN_FORMS_PACKAGE
		protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
#else
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
#endif
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Style": NativeElement.Style = (Native.StockSeriesStyle)styleController.UpdateElement(Element.Style); break;
			}
		}
		protected override Native.ChartElement CreateNativeElement() {
			return new Native.StockSeries();
		}
		public override void Dispose() {
			if(!styleController.IsDisposed)
				styleController.Dispose();
			base.Dispose();
		}
	}
}
