/*
 * Copies legend style changes onto a native legend style after the base text-style handling.
 * Colors go through ToNative and lengths are scaled to pixels; the two four-sided values are
 * cleared with nulls when empty and otherwise sent side by side as truncated integer pixels.
 */
using System.ComponentModel;
using Android.Content;
using DevExpress.Xamarin.Chart;
using DevExpress.Xamarin.Chart.Internal;
using Xamarin.Forms.Platform.Android;
using NativeLegendStyle = DevExpress.Xamarin.Android.Charts.LegendStyle;

namespace DevExpress.XamarinForms.Charts.Android {
	class LegendStyleController : TextElementStyleBaseController {
		public LegendStyleController(Context context) : base(context) { }
		public new LegendStyle Element { get { return (LegendStyle)base.Element; } }
		public new NativeLegendStyle NativeElement { get { return (NativeLegendStyle)base.NativeElement; } }
		/// <summary>
		/// An empty IndentFromDiagram passes null for all four sides. Otherwise each side becomes
		/// whole pixels, so at density 2.0 an indent of (4, 0, 4, 0) becomes (8, 0, 8, 0).
		/// </summary>
		void UpdateIndentFromDiagram() {
			if(Element.IndentFromDiagram.IsEmpty)
				NativeElement.SetIndentFromDiagram(null, null, null, null);
			else
				NativeElement.SetIndentFromDiagram(
					((int)Context.ToPixels(Element.IndentFromDiagram.Left)).ToNative(),
					((int)Context.ToPixels(Element.IndentFromDiagram.Top)).ToNative(),
					((int)Context.ToPixels(Element.IndentFromDiagram.Right)).ToNative(),
					((int)Context.ToPixels(Element.IndentFromDiagram.Bottom)).ToNative());
		}
		/// <summary>
		/// Follows the same empty-or-pixels rule as IndentFromDiagram; sides are truncated, so 2.5
		/// pixels becomes 2.
		/// </summary>
		void UpdatePadding() {
			if(Element.Padding.IsEmpty)
				NativeElement.SetPadding(null, null, null, null);
			else
				NativeElement.SetPadding(
					((int)Context.ToPixels(Element.Padding.Left)).ToNative(),
					((int)Context.ToPixels(Element.Padding.Top)).ToNative(),
					((int)Context.ToPixels(Element.Padding.Right)).ToNative(),
					((int)Context.ToPixels(Element.Padding.Bottom)).ToNative());
		}
		protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
			base.ElementPropertyChanged(sender, e);
			switch(e.PropertyName) {
				case "BackgroundColor": NativeElement.BackgroundColor = Element.BackgroundColor.ToNative(); break;
				case "BorderColor": NativeElement.BorderColor = Element.BorderColor.ToNative(); break;
				// Border thickness stays fractional in pixels, unlike the indents and sizes below,
				// which are cast to int.
				case "BorderThickness": NativeElement.BorderThickness = Context.ToPixels(Element.BorderThickness).ToNative(); break;
				case "IndentFromDiagram": UpdateIndentFromDiagram(); break;
				case "ItemsHorizontalIndent": NativeElement.ItemsHorizontalIndent = ((int)Context.ToPixels(Element.ItemsHorizontalIndent)).ToNative(); break;
				case "ItemsVerticalIndent": NativeElement.ItemsVerticalIndent = ((int)Context.ToPixels(Element.ItemsVerticalIndent)).ToNative(); break;
				// MarkerSize is truncated like the indents. At density 1.5, a size of 9 becomes
				// 13.5 and then 13.
				case "MarkerSize": NativeElement.MarkerSize = ((int)Context.ToPixels(Element.MarkerSize)).ToNative(); break;
				case "Padding": UpdatePadding(); break;
				case "TextIndent": NativeElement.TextIndent = ((int)Context.ToPixels(Element.TextIndent)).ToNative(); break;
			}
		}
		protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
			return new NativeLegendStyle();
		}
	}
}
