using System.ComponentModel;
using Native = DevExpress.Xamarin.Android.Charts;
namespace DevExpress.XamarinForms.Charts.Android {
	internal class FinancialSeriesLabelController : SeriesLabelController {
		readonly SeriesLabelStyleController styleController;
		public new FinancialSeriesLabel Element { get { return (FinancialSeriesLabel)base.Element; } }
		public new Native.FinancialSeriesLabel NativeElement { get { return (Native.FinancialSeriesLabel)base.NativeElement; } }
		public FinancialSeriesLabelController(global::Android.Content.Context context) : base(context) {
			this.styleController = new SeriesLabelStyleController(context);
		}
		Native.FinancialSeriesLabelPosition GetNativeElementPosition() {
			switch(Element.Position) {
				case FinancialSeriesLabelPosition.Bottom: return Native.FinancialSeriesLabelPosition.Bottom;
				case FinancialSeriesLabelPosition.Top: return Native.FinancialSeriesLabelPosition.Top;
			}
			return Native.FinancialSeriesLabelPosition.Top;
		}
#if XAMARIN_FORMS_PACKAGE
		protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
#else
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
#endif
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Position": NativeElement.Position = GetNativeElementPosition(); break;
				case "Style": NativeElement.Style = (Native.SeriesLabelStyle)styleController.UpdateElement(Element.Style); break;
			}
		}
		protected override Native.ChartElement CreateNativeElement() {
			return new Native.FinancialSeriesLabel();
		}
		public override void Dispose() {
			if(!styleController.IsDisposed)
				styleController.Dispose();
			base.Dispose();
		}
	}
}
