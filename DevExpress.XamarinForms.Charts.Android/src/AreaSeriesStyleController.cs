using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Native = DevExpress.Xamarin.Android.Charts;
namespace DevExpress.XamarinForms.Charts.Android {
	internal class AreaSeriesStyleController : LineSeriesStyleController {
		readonly SeriesFillEffectController seriesFillEffectController;
		public new AreaSeriesStyle Element { get { return (AreaSeriesStyle)base.Element; } }
		public new Native.AreaSeriesStyle NativeElement { get { return (Native.AreaSeriesStyle)base.NativeElement; } }
		public AreaSeriesStyleController(global::Android.Content.Context context) : base(context) {
			this.seriesFillEffectController = new SeriesFillEffectController(context);
		}
#if XAMARIN_FORMS_PACKAGE
		protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
#else
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
#endif
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Alpha": NativeElement.Alpha = Element.Alpha.ToNative(); break;
				case "Fill": NativeElement.Fill = Element.Fill.ToNative(); break;
				case "FillEffect": NativeElement.FillEffect = (Native.TransparencyGradient)seriesFillEffectController.UpdateElement(Element.FillEffect); break;
			}
		}
		protected override Native.ChartElement CreateNativeElement() {
			return new Native.AreaSeriesStyle();
		}
	}
}
