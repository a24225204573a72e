/*
 * Binds a Forms pie center text label to the native Android text label. TextPattern, ContentRatio
 * and AutoSizeText are copied directly when they change. Style is converted through a
 * PieCenterTextLabelStyleController that this instance creates in its constructor and disposes
 * before the base.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.XamarinForms.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
	class PieCenterTextLabelController : PieCenterLabelController {
		private readonly PieCenterTextLabelStyleController styleController;

		public PieCenterTextLabelController(Context context)
			: base(context) {
			styleController = new PieCenterTextLabelStyleController(context);
		}

		public new PieCenterTextLabel Element { get { return (PieCenterTextLabel)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.PieCenterTextLabel NativeElement { get { return (DevExpress.Xamarin.Android.Charts.PieCenterTextLabel)base.NativeElement; } }
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "TextPattern":
					NativeElement.TextPattern = Element.TextPattern;
					break;
				case "ContentRatio":
					NativeElement.ContentRatio = Element.ContentRatio;
					break;
				case "AutoSizeText":
					NativeElement.AutoSizeText = Element.AutoSizeText;
					break;
				case "Style":
					// UpdateElement's result is cast to the native PieCenterTextLabelStyle, so a
					// non-null object of another type throws at run time.
					NativeElement.Style = (DevExpress.Xamarin.Android.Charts.PieCenterTextLabelStyle)styleController.UpdateElement(Element.Style);
					break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.PieCenterTextLabel();
		}
		public override void Dispose() {
			// The IsDisposed check keeps a repeated Dispose from disposing the style controller
			// again.
			if(!styleController.IsDisposed)
				styleController.Dispose();
			base.Dispose();
		}
	}
}
