/*
 * Forwards series hint option changes from the shared chart model to native Android objects
 * through a three-level hierarchy. The base handles Enabled and PointTextPattern,
 * SeriesHintOptionsController adds SeriesTextPattern, and SeriesCrosshairOptionsController adds
 * the axis label, axis line and in-label flags. Each derived handler calls its base first, so a
 * crosshair options change is matched against all three switches. The pie variant only supplies
 * its native object and inherits the base names.
 */
using System.ComponentModel;
using Android.Content;

namespace DevExpress.XamarinForms.Charts.Android {
	abstract class SeriesHintOptionsBaseController : ChartElementController {
		public new SeriesHintOptionsBase Element {
			get { return (SeriesHintOptionsBase)base.Element; }
		}
		public new DevExpress.Xamarin.Android.Charts.SeriesHintOptionsBase NativeElement {
			get { return (DevExpress.Xamarin.Android.Charts.SeriesHintOptionsBase)base.NativeElement; }
		}
		public SeriesHintOptionsBaseController(Context context) :
			base(context) {
		}
		/// <summary>
		/// This handler ends the chain and does not call the ChartElementController handler. Names
		/// are matched as exact strings, and a name with no case here is ignored.
		/// </summary>
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch (e.PropertyName) {
				case "Enabled":
					NativeElement.Enabled = Element.Enabled;
					break;
				case "PointTextPattern":
					NativeElement.PointTextPattern = Element.PointTextPattern;
					break;
			}
		}
	}
	class SeriesHintOptionsController : SeriesHintOptionsBaseController {
		public new SeriesHintOptions Element {
			get { return (SeriesHintOptions)base.Element; }
		}
		public new DevExpress.Xamarin.Android.Charts.SeriesHintOptions NativeElement {
			get { return (DevExpress.Xamarin.Android.Charts.SeriesHintOptions)base.NativeElement; }
		}
		public SeriesHintOptionsController(Context context) :
			base(context) {
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "SeriesTextPattern":
					NativeElement.SeriesTextPattern = Element.SeriesTextPattern;
					break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.SeriesHintOptions();
		}
	}
	class SeriesCrosshairOptionsController : SeriesHintOptionsController {
		public new SeriesCrosshairOptions Element {
			get { return (SeriesCrosshairOptions)base.Element; }
		}
		public new DevExpress.Xamarin.Android.Charts.SeriesCrosshairOptions NativeElement {
			get { return (DevExpress.Xamarin.Android.Charts.SeriesCrosshairOptions)base.NativeElement; }
		}
		public SeriesCrosshairOptionsController(Context context) :
			base(context) {
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch (e.PropertyName) {
				case "AxisLabelVisible":
					NativeElement.AxisLabelVisible = Element.AxisLabelVisible;
					break;
				case "AxisLineVisible":
					NativeElement.AxisLineVisible = Element.AxisLineVisible;
					break;
				case "ShowInLabel":
					NativeElement.ShowInLabel = Element.ShowInLabel;
					break;
			}
		}
		/// <summary>
		/// Overrides the parent's creation so the native object is a SeriesCrosshairOptions, the
		/// type this class's NativeElement cast expects.
		/// </summary>
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.SeriesCrosshairOptions();
		}
	}
	/// <summary>
	/// It has no handler of its own, so only Enabled and PointTextPattern reach the native
	/// PieSeriesHintOptions.
	/// </summary>
	class PieSeriesHintOptionsController : SeriesHintOptionsBaseController {
		public PieSeriesHintOptionsController(Context context) :
			base(context) {
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.PieSeriesHintOptions();
		}
	}
}
