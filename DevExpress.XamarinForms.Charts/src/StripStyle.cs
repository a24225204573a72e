/*
 * Strip style with one bindable Fill color. It starts as Color.Default, the Xamarin.Forms value
 * for an unset color.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class StripStyle : StyleBase {
		public static readonly BindableProperty FillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripStyle, Color>(o => o.Fill, Color.Default);

		public Color Fill {
			get { return (Color)GetValue(FillProperty); }
			set { SetValue(FillProperty, value); }
		}
	}
}
