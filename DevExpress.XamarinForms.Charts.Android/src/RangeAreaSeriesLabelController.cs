/*
 * Binds a Forms range area series label to the native Android label. Kind is translated between
 * the Forms and native RangeSeriesLabelKind enums through the LabelType and NativeLabelType
 * aliases. Style goes through a SeriesLabelStyleController owned by this instance, and the high
 * and low value angles are copied directly. The style controller is released before the base in
 * Dispose.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.XamarinForms.Charts;
using DevExpress.Xamarin.Android.Charts;
using LabelType = DevExpress.XamarinForms.Charts.RangeSeriesLabelKind;
using NativeLabelType = DevExpress.Xamarin.Android.Charts.RangeSeriesLabelKind;

namespace DevExpress.XamarinForms.Charts.Android {
	class RangeAreaSeriesLabelController : SeriesLabelController {
		readonly SeriesLabelStyleController styleController;
		public RangeAreaSeriesLabelController(Context context) 
			: base(context) {
			styleController = new SeriesLabelStyleController(context);
		}
				
		public new RangeAreaSeriesLabel Element { get { return (RangeAreaSeriesLabel)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.RangeAreaSeriesLabel NativeElement { get { return (DevExpress.Xamarin.Android.Charts.RangeAreaSeriesLabel)base.NativeElement; } }

		/// <summary>
		/// OneLabel, HighValueLabel and LowValueLabel map to the native members of the same names.
		/// Any other Forms kind falls back to TwoLabels.
		/// </summary>
		NativeLabelType GetNativeElementKind() {
			switch(Element.Kind) {
				case LabelType.OneLabel:
					return NativeLabelType.OneLabel;
				case LabelType.HighValueLabel:
					return NativeLabelType.HighValueLabel;
				case LabelType.LowValueLabel:
					return NativeLabelType.LowValueLabel;
				default:
					return NativeLabelType.TwoLabels;
			}
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "Kind":
					// The kind is mapped rather than copied because the Forms and native kinds are
					// separate enum types.
					NativeElement.Kind = GetNativeElementKind();
					break;
				case "Style":
					// The result of UpdateElement is cast to the native SeriesLabelStyle, and the
					// cast throws if a non-null object of another type comes back.
					NativeElement.Style = (DevExpress.Xamarin.Android.Charts.SeriesLabelStyle)styleController.UpdateElement(Element.Style);
					break;
				case "HighValueAngle":
					NativeElement.HighValueAngle = Element.HighValueAngle;
					break;
				case "LowValueAngle":
					NativeElement.LowValueAngle = Element.LowValueAngle;
					break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.RangeAreaSeriesLabel();
		}
		public override void Dispose() {
			// The guard keeps the style controller from being disposed twice if Dispose is
			// repeated.
			if(!styleController.IsDisposed)
				styleController.Dispose();
			base.Dispose();
		}
	}
}
