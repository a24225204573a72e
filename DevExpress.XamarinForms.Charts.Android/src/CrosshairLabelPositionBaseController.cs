/*
 * Maps crosshair label-position elements of the shared chart model onto native Android chart
 * objects. Create picks a controller from the element's runtime type, line-tracking or static, and
 * returns null for any other type. Each controller builds its own native object in
 * CreateNativeElement. The static one forwards alignment changes by property name, translating the
 * shared alignment enums into native ones.
 */
using System.ComponentModel;
using Android.Content;

namespace DevExpress.XamarinForms.Charts.Android {
	abstract class CrosshairLabelPositionBaseController : ChartElementController {
		public CrosshairLabelPositionBaseController(Context context) :
			base(context) {
		}
		/// <summary>
		/// Create only builds the controller; callers in this code then call UpdateElement on it
		/// themselves, as CreateNativeLabelPosition in the hint behavior controller does.
		/// </summary>
		public static CrosshairLabelPositionBaseController Create(CrosshairLabelPositionBase element, Context context) {
			if(element is LineTrackingCrosshairLabelPosition)
				return new LineTrackingCrosshairLabelPositionController(context);
			if(element is StaticCrosshairLabelPosition)
				return new StaticCrosshairLabelPositionController(context);
			return null;
		}
		/// <summary>
		/// These properties only narrow the base Element and NativeElement by a cast, so an element
		/// of the wrong type throws InvalidCastException when accessed.
		/// </summary>
		public new CrosshairLabelPositionBase Element {
			get { return (CrosshairLabelPositionBase)base.Element; }
		}
		public new DevExpress.Xamarin.Android.Charts.CrosshairLabelPositionBase NativeElement {
			get { return (DevExpress.Xamarin.Android.Charts.CrosshairLabelPositionBase)base.NativeElement; }
		}
		/// <summary>
		/// The empty body stops the chain here, so derived handlers that call base never reach the
		/// ChartElementController handler.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }
	}
	class StaticCrosshairLabelPositionController : CrosshairLabelPositionBaseController {
		public new StaticCrosshairLabelPosition Element {
			get { return (StaticCrosshairLabelPosition)base.Element; }
		}
		public new DevExpress.Xamarin.Android.Charts.StaticCrosshairLabelPosition NativeElement {
			get { return (DevExpress.Xamarin.Android.Charts.StaticCrosshairLabelPosition)base.NativeElement; }
		}
		public StaticCrosshairLabelPositionController(Context context) :
			base(context) {
		}
		/// <summary>
		/// An unrecognized HorizontalAlignment value falls into the default label and maps to
		/// Center, the same as Center itself.
		/// </summary>
		DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment GetNativeHorizontalAlignment() {
			switch(Element.HorizontalAlignment) {
				default:
				case LabelPositionHorizontalAlignment.Center:
					return DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment.Center;
				case LabelPositionHorizontalAlignment.Left:
					return DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment.Left;
				case LabelPositionHorizontalAlignment.Right:
					return DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment.Right;
			}
		}
		DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment GetNativeVerticalAlignment() {
			switch(Element.VerticalAlignment) {
				default:
				case LabelPositionVerticalAlignment.Center:
					return DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment.Center;
				case LabelPositionVerticalAlignment.Bottom:
					return DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment.Bottom;
				case LabelPositionVerticalAlignment.Top:
					return DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment.Top;
			}
		}
		/// <summary>
		/// Only the two alignment names are forwarded. Each string must match the shared element's
		/// property name exactly, or the change is ignored.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "HorizontalAlignment":
					NativeElement.HorizontalAlignment = GetNativeHorizontalAlignment();
					break;
				case "VerticalAlignment":
					NativeElement.VerticalAlignment = GetNativeVerticalAlignment();
					break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.StaticCrosshairLabelPosition();
		}
	}
	/// <summary>
	/// Beyond creating its native object, this controller adds no property handling and relies on
	/// the inherited empty handler.
	/// </summary>
	class LineTrackingCrosshairLabelPositionController : CrosshairLabelPositionBaseController {
		public LineTrackingCrosshairLabelPositionController(Context context) :
			base(context) {
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.LineTrackingCrosshairLabelPosition();
		}
	}
}
