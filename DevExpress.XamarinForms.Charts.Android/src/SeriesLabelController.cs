using System.ComponentModel;
using Native = DevExpress.Xamarin.Android.Charts;
namespace DevExpress.XamarinForms.Charts.Android {
	internal abstract class SeriesLabelController : ChartElementController {
		public new SeriesLabel Element { get { return (SeriesLabel)base.Element; } }
		public new Native.SeriesLabel NativeElement { get { return (Native.SeriesLabel)base.NativeElement; } }
		public SeriesLabelController(global::Android.Content.Context context) : base(context) {}
#if XAMARIN_FORMS_PACKAGE
		protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
#else
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
#endif
			switch(e.PropertyName) {
				case "Indent": NativeElement.Indent = Element.Indent; break;
				case "TextPattern": NativeElement.TextPattern = Element.TextPattern; break;
				case "TextProvider": NativeElement.TextProvider = new SeriesLabelTextProvider(Element.TextProvider); break;
				case "Visible": NativeElement.SetVisible(Element.Visible.ToNative()); break;
			}
		}
		public override void Dispose() {
			base.Dispose();
		}
	}
}
