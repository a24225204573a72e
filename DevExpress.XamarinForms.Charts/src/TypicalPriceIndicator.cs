/*
 * A calculated series whose only own setting is the bindable Style property, which starts null
 * until a line indicator style is assigned.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class TypicalPriceIndicator : CalculatedSeries {
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TypicalPriceIndicator, LineIndicatorStyle>(o => o.Style, null);

		public LineIndicatorStyle Style {
			get { return (LineIndicatorStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
