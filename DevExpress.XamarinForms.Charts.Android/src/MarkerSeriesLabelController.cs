using System.ComponentModel;
using Native = DevExpress.Xamarin.Android.Charts;
namespace DevExpress.XamarinForms.Charts.Android {
	internal class MarkerSeriesLabelController : SeriesLabelController {
		readonly SeriesLabelStyleController styleController;
		public new MarkerSeriesLabel Element { get { return (MarkerSeriesLabel)base.Element; } }
		public new Native.MarkerSeriesLabel NativeElement { get { return (Native.MarkerSeriesLabel)base.NativeElement; } }
		public MarkerSeriesLabelController(global::Android.Content.Context context) : base(context) {
			this.styleController = new SeriesLabelStyleController(context);
		}
#if XAMARIN_FORMS_PACKAGE
		protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
#else
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
#endif
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Angle": NativeElement.Angle = Element.Angle; break;
				case "Style": NativeElement.Style = (Native.SeriesLabelStyle)styleController.UpdateElement(Element.Style); break;
			}
		}
		protected override Native.ChartElement CreateNativeElement() {
			return new Native.MarkerSeriesLabel();
		}
		public override void Dispose() {
			if(!styleController.IsDisposed)
				styleController.Dispose();
			base.Dispose();
		}
	}
}
