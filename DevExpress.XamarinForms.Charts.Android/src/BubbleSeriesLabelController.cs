using System.ComponentModel;
using Native = DevExpress.Xamarin.Android.Charts;
namespace DevExpress.XamarinForms.Charts.Android {
	internal class BubbleSeriesLabelController : MarkerSeriesLabelController {
		public new BubbleSeriesLabel Element { get { return (BubbleSeriesLabel)base.Element; } }
		public new Native.BubbleSeriesLabel NativeElement { get { return (Native.BubbleSeriesLabel)base.NativeElement; } }
		public BubbleSeriesLabelController(global::Android.Content.Context context)
			: base(context) { }
		Native.BubbleSeriesLabelPosition GetNativeElementPosition() {
			switch(Element.Position) {
				case BubbleSeriesLabelPosition.Center: return Native.BubbleSeriesLabelPosition.Center;
				case BubbleSeriesLabelPosition.Outside: return Native.BubbleSeriesLabelPosition.Outside;
			}
			return Native.BubbleSeriesLabelPosition.Center;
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
			return new Native.BubbleSeriesLabel();
		}
	}
}
