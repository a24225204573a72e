using System.ComponentModel;
using Native = DevExpress.Xamarin.Android.Charts;
namespace DevExpress.XamarinForms.Charts.Android {
	internal abstract class HintBaseController : ChartElementController {
		public new HintBase Element { get { return (HintBase)base.Element; } }
		public new Native.HintBase NativeElement { get { return (Native.HintBase)base.NativeElement; } }
		public HintBaseController(global::Android.Content.Context context) : base(context) {}
		Native.HintShowMode GetNativeShowMode() {
			switch(Element.ShowMode) {
				case HintShowMode.Auto: return Native.HintShowMode.Default;
				case HintShowMode.LongPress: return Native.HintShowMode.OnLongPress;
				case HintShowMode.Tap: return Native.HintShowMode.OnTap;
			}
			return Native.HintShowMode.Default;
		}
#if XAMARIN_FORMS_PACKAGE
		protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
#else
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
#endif
			switch(e.PropertyName) {
				case "Enabled": NativeElement.Enabled = Element.Enabled; break;
				case "ShowMode": NativeElement.ShowMode = GetNativeShowMode(); break;
			}
		}
	}
}
