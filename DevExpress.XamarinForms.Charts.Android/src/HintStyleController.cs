/*
 * Keeps native hint style objects in step with the shared hint style elements.
 * HintStyleBaseController handles properties common to all hint styles: colors, and sizes given in
 * device-independent units that it turns into pixels with Context.ToPixels and an int cast.
 * HintStyleController adds an item indent and two crosshair line styles. Each line style is served
 * by its own CrosshairLineStyleController, created in the constructor and disposed with the style
 * controller. PieHintStyleController adds only its native object.
 */
using System.ComponentModel;
using Android.Content;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Charts.Android {
	abstract class  HintStyleBaseController : TextElementStyleBaseController {
		public new HintStyleBase Element {
			get { return (HintStyleBase)base.Element; }
		}
		public new DevExpress.Xamarin.Android.Charts.HintStyleBase NativeElement {
			get { return (DevExpress.Xamarin.Android.Charts.HintStyleBase)base.NativeElement; }
		}
		public HintStyleBaseController(Context context) :
			base(context) {
		}
		/// <summary>
		/// An empty Padding passes null for all four sides; otherwise each side is converted
		/// separately. For example, at a display density of 2, a Left of 3.3 becomes 6.6 pixels and
		/// is stored as 6, because the int cast truncates.
		/// </summary>
		void UpdateNativePadding() {
			if(Element.Padding.IsEmpty) {
				NativeElement.SetPadding(null, null, null, null);
				return;
			}
			NativeElement.SetPadding(((int)Context.ToPixels(Element.Padding.Left)).ToNative(), ((int)Context.ToPixels(Element.Padding.Top)).ToNative(),
				((int)Context.ToPixels(Element.Padding.Right)).ToNative(), ((int)Context.ToPixels(Element.Padding.Bottom)).ToNative());
		}
		/// <summary>
		/// The text-style base runs first, then the hint-specific names are handled. MarkerSize and
		/// TextIndent use the same truncating pixel conversion as padding.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "BackgroundColor":
					NativeElement.BackgroundColor = Element.BackgroundColor.ToNative();
					break;
				case "MarkerSize":
					NativeElement.MarkerSize = ((int)Context.ToPixels(Element.MarkerSize)).ToNative();
					break;
				case "TextIndent":
					NativeElement.TextIndent = ((int)Context.ToPixels(Element.TextIndent)).ToNative();
					break;
				case "Padding":
					UpdateNativePadding();
					break;
			}
		}
	}
	class HintStyleController : HintStyleBaseController {
		/// <summary>
		/// Both line-style controllers are readonly and created once, so every style change reuses
		/// the same controller. The object UpdateElement returns is cast to the native line style
		/// type.
		/// </summary>
		readonly CrosshairLineStyleController argumentLineStyleController;
		readonly CrosshairLineStyleController valueLineStyleController;
		public new HintStyle Element {
			get { return (HintStyle)base.Element; }
		}
		public new DevExpress.Xamarin.Android.Charts.HintStyle NativeElement {
			get { return (DevExpress.Xamarin.Android.Charts.HintStyle)base.NativeElement; }
		}
		public HintStyleController(Context context) :
			base(context) {
			this.argumentLineStyleController = new CrosshairLineStyleController(context);
			this.valueLineStyleController = new CrosshairLineStyleController(context);
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "ItemsIndent":
					NativeElement.ItemsIndent = ((int)Context.ToPixels(Element.ItemsIndent)).ToNative();
					break;
				case "ArgumentLineStyle":
					NativeElement.ArgumentLineStyle = (DevExpress.Xamarin.Android.Charts.CrosshairLineStyle)argumentLineStyleController.UpdateElement(Element.ArgumentLineStyle);
					break;
				case "ValueLineStyle":
					NativeElement.ValueLineStyle = (DevExpress.Xamarin.Android.Charts.CrosshairLineStyle)valueLineStyleController.UpdateElement(Element.ValueLineStyle);
					break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.HintStyle();
		}
		/// <summary>
		/// Each child is disposed only if it is not already disposed, and both are released before
		/// the base Dispose runs.
		/// </summary>
		public override void Dispose() {
			if(!argumentLineStyleController.IsDisposed)
				argumentLineStyleController.Dispose();
			if(!valueLineStyleController.IsDisposed)
				valueLineStyleController.Dispose();
			base.Dispose();
		}
	}
	class PieHintStyleController : HintStyleBaseController {
		public PieHintStyleController(Context context) :
			base(context) {
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.PieHintStyle();
		}
	}
	/// <summary>
	/// Stroke and label background colors are converted with ToNative; any other name is left to
	/// the text-style base.
	/// </summary>
	class CrosshairLineStyleController : TextElementStyleBaseController {
		public new CrosshairLineStyle Element {
			get { return (CrosshairLineStyle)base.Element; }
		}
		public new DevExpress.Xamarin.Android.Charts.CrosshairLineStyle NativeElement {
			get { return (DevExpress.Xamarin.Android.Charts.CrosshairLineStyle)base.NativeElement; }
		}
		public CrosshairLineStyleController(Context context) :
			base(context) {
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "LabelBackgroundColor":
					NativeElement.LabelBackgroundColor = Element.LabelBackgroundColor.ToNative();
					break;
				case "Stroke":
					NativeElement.Stroke = Element.Stroke.ToNative();
					break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.CrosshairLineStyle();
		}
	}
}
