using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Native = DevExpress.Xamarin.Android.Charts;
namespace DevExpress.XamarinForms.Charts.Android {
	internal class BarSeriesLabelController : BarSeriesLabelBaseController {
		public new BarSeriesLabel Element { get { return (BarSeriesLabel)base.Element; } }
		public new Native.BarSeriesLabel NativeElement { get { return (Native.BarSeriesLabel)base.NativeElement; } }
		public BarSeriesLabelController(global::Android.Content.Context context)
			: base(context) { }
		Native.BarSeriesLabelPosition GetNativeElementPosition() {
			switch(Element.Position) {
				case BarSeriesLabelPosition.Center: return Native.BarSeriesLabelPosition.Center;
				case BarSeriesLabelPosition.InsideBottom: return Native.BarSeriesLabelPosition.InsideBottom;
				case BarSeriesLabelPosition.InsideTop: return Native.BarSeriesLabelPosition.InsideTop;
				case BarSeriesLabelPosition.Outside: return Native.BarSeriesLabelPosition.Outside;
			}
			return Native.BarSeriesLabelPosition.Center;
		}
#if XAMARIN_FORMS_PACKAGE
		protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
#else
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
#endif
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Position": NativeElement.Position = GetNativeElementPosition(); break;
			}
		}
		protected override Native.ChartElement CreateNativeElement() {
			return new Native.BarSeriesLabel();
		}
		public override void Dispose() {
			base.Dispose();
		}
	}
}
