using System.ComponentModel;
using Native = DevExpress.Xamarin.Android.Charts;
namespace DevExpress.XamarinForms.Charts.Android {
	internal class HintController : HintBaseController {
		readonly HintStyleController styleController;
		HintBehaviorController hintBehaviorController;
		public HintController(global::Android.Content.Context context) : base(context) {
			this.styleController = new HintStyleController(context);
		}
		public new Hint Element { get { return (Hint)base.Element; } }
		public new Native.Hint NativeElement { get { return (Native.Hint)base.NativeElement; } }
		Native.HintBehavior CreateNativeHintBehavior() {
			if(hintBehaviorController != null) {
				hintBehaviorController.Dispose();
				hintBehaviorController = null;
			}
			if(Element.Behavior != null) {
				hintBehaviorController = HintBehaviorController.Create(Element.Behavior, Context);
				hintBehaviorController.UpdateElement(Element.Behavior);
				return hintBehaviorController.NativeElement;
			}
			return null;
		}
#if XAMARIN_FORMS_PACKAGE
		protected override void ElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
#else
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
#endif
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Behavior": NativeElement.Behavior = CreateNativeHintBehavior(); break;
				case "Style": NativeElement.Style = (Native.HintStyle)styleController.UpdateElement(Element.Style); break;
			}
		}
		protected override Native.ChartElement CreateNativeElement() {
			return new Native.Hint();
		}
		public override void Dispose() {
			if(this.hintBehaviorController != null && !this.hintBehaviorController.IsDisposed) {
				this.hintBehaviorController.Dispose();
				this.hintBehaviorController = null;
			}
			if(!styleController.IsDisposed)
				styleController.Dispose();
			base.Dispose();
		}
	}
}
