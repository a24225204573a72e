using System.ComponentModel;
using Native = DevExpress.Xamarin.Android.Charts;
namespace DevExpress.XamarinForms.Charts.Android {
	internal abstract class BarSeriesLabelBaseController : SeriesLabelController {
		readonly SeriesLabelStyleController styleController;
		public new BarSeriesLabelBase Element { get { return (BarSeriesLabelBase)base.Element; } }
		public new Native.BarSeriesLabelBase NativeElement { get { return (Native.BarSeriesLabelBase)base.NativeElement; } }
		public BarSeriesLabelBaseController(global::Android.Content.Context context) : base(context) {
			this.styleController = new SeriesLabelStyleController(context);
		}
		Native.BarSeriesLabelBehavior GetNativeLabelBehavior() {
			switch(Element.Behavior) {
				case BarSeriesLabelBase.BarSeriesLabelBehavior.Cut: return Native.BarSeriesLabelBehavior.Cut;
				case BarSeriesLabelBase.BarSeriesLabelBehavior.Moving: return Native.BarSeriesLabelBehavior.Moving;
			}
			return Native.BarSeriesLabelBehavior.Moving;
		}
#if XAMARIN_FORMS_PACKAGE
		protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
#else
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
#endif
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Style": NativeElement.Style = (Native.SeriesLabelStyle)styleController.UpdateElement(Element.Style); break;
				case "Behavior": NativeElement.Behavior = GetNativeLabelBehavior(); break;
			}
		}
		public override void Dispose() {
			if(!styleController.IsDisposed)
				styleController.Dispose();
			base.Dispose();
		}
	}
}
