using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Native = DevExpress.Xamarin.Android.Charts;
namespace DevExpress.XamarinForms.Charts.Android {
	internal class RangeBarSeriesLabelController : BarSeriesLabelBaseController {
		public new RangeBarSeriesLabel Element { get { return (RangeBarSeriesLabel)base.Element; } }
		public new Native.RangeBarSeriesLabel NativeElement { get { return (Native.RangeBarSeriesLabel)base.NativeElement; } }
		public RangeBarSeriesLabelController(global::Android.Content.Context context)
			: base(context) { }
		Native.RangeBarSeriesLabelPosition GetNativeElementPosition() {
			switch(Element.Position) {
				case RangeBarSeriesLabelPosition.Inside: return Native.RangeBarSeriesLabelPosition.Inside;
				case RangeBarSeriesLabelPosition.Outside: return Native.RangeBarSeriesLabelPosition.Outside;
			}
			return Native.RangeBarSeriesLabelPosition.Outside;
		}
		Native.RangeSeriesLabelKind GetNativeElementKind() {
			switch(Element.Kind) {
				case RangeSeriesLabelKind.OneLabel: return Native.RangeSeriesLabelKind.OneLabel;
				case RangeSeriesLabelKind.TwoLabels: return Native.RangeSeriesLabelKind.TwoLabels;
				case RangeSeriesLabelKind.HighValueLabel: return Native.RangeSeriesLabelKind.HighValueLabel;
				case RangeSeriesLabelKind.LowValueLabel: return Native.RangeSeriesLabelKind.LowValueLabel;
			}
			return Native.RangeSeriesLabelKind.TwoLabels;
		}
#if XAMARIN_FORMS_PACKAGE
		protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
#else
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
#endif
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Position": NativeElement.Position = GetNativeElementPosition(); break;
				case "Kind": NativeElement.Kind = GetNativeElementKind(); break;
			}
		}
		protected override Native.ChartElement CreateNativeElement() {
			return new Native.RangeBarSeriesLabel();
		}
		public override void Dispose() {
			base.Dispose();
		}
	}
}
