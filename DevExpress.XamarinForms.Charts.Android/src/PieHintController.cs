/*
 * Connects a pie chart hint element to its native counterpart. A Style change is forwarded through
 * a PieHintStyleController that is created with this controller, reused for every Style change and
 * disposed before the base Dispose. Other property names are left to HintBaseController.
 */
using System.ComponentModel;
using Android.Content;

namespace DevExpress.XamarinForms.Charts.Android {
	class PieHintController : HintBaseController {
		readonly PieHintStyleController styleController;
		public new PieHint Element {
			get { return (PieHint)base.Element; }
		}
		public new DevExpress.Xamarin.Android.Charts.PieHint NativeElement {
			get { return (DevExpress.Xamarin.Android.Charts.PieHint)base.NativeElement; }
		}
		public PieHintController(Context context)
			: base(context) {
			this.styleController = new PieHintStyleController(context);
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "Style":
					// The object UpdateElement returns is cast to the native pie hint style before
					// it is assigned.
					NativeElement.Style = (DevExpress.Xamarin.Android.Charts.PieHintStyle)styleController.UpdateElement(Element.Style);
					break;
			}
		}
		protected override Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.PieHint();
		}
		public override void Dispose() {
			if(!styleController.IsDisposed)
				styleController.Dispose();
			base.Dispose();
		}
	}
}
