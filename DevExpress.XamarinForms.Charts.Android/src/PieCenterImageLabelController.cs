/*
 * Binds a Forms pie center image label to the native Android image label. ContentRatio is copied
 * as is, while ScaleType is translated between the Forms and native enums by GetNativeScaleType
 * before being assigned.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.XamarinForms.Charts;
using DXPieCenterImageLabelScaleType = DevExpress.Xamarin.Android.Charts.PieCenterImageLabelScaleType;

namespace DevExpress.XamarinForms.Charts.Android {
	class PieCenterImageLabelController : PieCenterLabelController {

		public new PieCenterImageLabel Element { get { return (PieCenterImageLabel)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.PieCenterImageLabel NativeElement { get { return (DevExpress.Xamarin.Android.Charts.PieCenterImageLabel)base.NativeElement; } }

		public PieCenterImageLabelController(Context context)
			: base(context) {
		}

		/// <summary>
		/// AspectFill maps to CenterCrop and AspectFit to CenterInside. Every other Forms scale
		/// type falls back to Center.
		/// </summary>
		DXPieCenterImageLabelScaleType GetNativeScaleType() {
			switch(Element.ScaleType) {
				case PieCenterImageLabelScaleType.AspectFill:
					return DXPieCenterImageLabelScaleType.CenterCrop;
				case PieCenterImageLabelScaleType.AspectFit:
					return DXPieCenterImageLabelScaleType.CenterInside;
				default:
					return DXPieCenterImageLabelScaleType.Center;
			}
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "ContentRatio":
					NativeElement.ContentRatio = Element.ContentRatio;
					break;
				case "ScaleType":
					// The value is read from Element.ScaleType through the mapping rather than
					// copied, because the two enum types differ.
					NativeElement.ScaleType = GetNativeScaleType();
					break;
				case "Image":
					break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.PieCenterImageLabel();
		}
	}
}
