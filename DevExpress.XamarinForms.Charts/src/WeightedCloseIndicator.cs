/*
 * A calculated series with a single setting of its own, the bindable Style property, which holds
 * no line indicator style until one is set.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class WeightedCloseIndicator : CalculatedSeries {
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<WeightedCloseIndicator, LineIndicatorStyle>(o => o.Style, null);

		public LineIndicatorStyle Style {
			get { return (LineIndicatorStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
