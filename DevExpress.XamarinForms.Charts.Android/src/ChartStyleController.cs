/*
 * Copies chart-wide style changes (background, border, padding and palette) onto native chart
 * styles. The two concrete controllers differ in the native style they create, and the pie one
 * also maps SeriesIndent.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.Xamarin.Android.Charts;
using DevExpress.Xamarin.Chart.Internal;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Charts.Android {
	abstract class ChartStyleBaseController : StyleBaseController {
		public new ChartStyleBase Element { get { return (ChartStyleBase)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.ChartStyleBase NativeElement { get { return (DevExpress.Xamarin.Android.Charts.ChartStyleBase)base.NativeElement; } }
		public ChartStyleBaseController(Context context) : base(context) { }
		/// <summary>
		/// An empty Padding passes null for all four sides. Otherwise each side is converted to
		/// pixels and truncated to an int, so at density 2.625 a padding of 5 gives 13.125, which
		/// becomes 13.
		/// </summary>
		void UpdatePadding() {
			if(Element.Padding.IsEmpty) {
				NativeElement.SetPadding(null, null, null, null);
			} else {
				NativeElement.SetPadding(((int)Context.ToPixels(Element.Padding.Left)).ToNative(), ((int)Context.ToPixels(Element.Padding.Top)).ToNative(), ((int)Context.ToPixels(Element.Padding.Right)).ToNative(), ((int)Context.ToPixels(Element.Padding.Bottom)).ToNative());
			}
		}
		/// <summary>
		/// Builds a new array of the same length as the model palette, converting each color in
		/// order. An empty palette yields an empty array.
		/// </summary>
		int[] GetPalette() {
			int[] result = new int[Element.Palette.Length];
			for(int i = 0; i < result.Length; i++)
				result[i] = (int)Element.Palette[i].ToNative();
			return result;
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "BackgroundColor": NativeElement.BackgroundColor = Element.BackgroundColor.ToNative(); break;
				case "BorderColor": NativeElement.BorderColor = Element.BorderColor.ToNative(); break;
				case "BorderThickness": NativeElement.BorderThickness = Context.ToPixels(Element.BorderThickness).ToNative(); break;
				case "Padding": UpdatePadding(); break;
				// The whole palette is replaced on every change; no colors are merged with the
				// previous native palette.
				case "Palette": NativeElement.SetPalette(GetPalette()); break;
			}
		}
	}
	class ChartStyleController : ChartStyleBaseController {
		public ChartStyleController(Context context) : base(context) { }
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.ChartStyle();
		}
	}
	class PieChartStyleController : ChartStyleBaseController {
		public new PieChartStyle Element { get { return (PieChartStyle)base.Element; } }
		public new DevExpress.Xamarin.Android.Charts.PieChartStyle NativeElement { get { return (DevExpress.Xamarin.Android.Charts.PieChartStyle)base.NativeElement; } }

		public PieChartStyleController(Context context) : base(context) { }

		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				// Converted to pixels and truncated toward zero. At density 1.5, an indent of 7
				// becomes 10.5 and then 10.
				case "SeriesIndent": NativeElement.SeriesIndent = ((int)Context.ToPixels(Element.SeriesIndent)).ToNative(); break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new DevExpress.Xamarin.Android.Charts.PieChartStyle();
		}
	}
}
