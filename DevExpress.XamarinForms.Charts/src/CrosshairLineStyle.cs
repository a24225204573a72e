/*
 * Crosshair line style that adds a line stroke color and a label background color to the inherited
 * text style settings.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class CrosshairLineStyle : TextElementStyleBase {
		/// <summary>
		/// Both colors default to Color.Default, meaning no color was set.
		/// </summary>
		public static readonly BindableProperty StrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairLineStyle, Color>(o => o.Stroke, Color.Default);
		public static readonly BindableProperty LabelBackgroundColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairLineStyle, Color>(o => o.LabelBackgroundColor, Color.Default);

		public Color Stroke {
			get { return (Color)GetValue(StrokeProperty); }
			set { SetValue(StrokeProperty, value); }
		}
		public Color LabelBackgroundColor {
			get { return (Color)GetValue(LabelBackgroundColorProperty); }
			set { SetValue(LabelBackgroundColorProperty, value); }
		}
	}
}
