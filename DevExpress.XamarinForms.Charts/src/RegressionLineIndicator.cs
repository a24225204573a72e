/*
 * Calculated regression line series with only a value level, Auto by default, and a line style.
 * Unlike the other indicators here, it has no points count.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class RegressionLineIndicator : CalculatedSeries {
		public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RegressionLineIndicator, ValueLevel>(o => o.ValueLevel, ValueLevel.Auto);
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RegressionLineIndicator, LineIndicatorStyle>(o => o.Style, null);

		public ValueLevel ValueLevel {
			get { return (ValueLevel)GetValue(ValueLevelProperty); }
			set { SetValue(ValueLevelProperty, value); }
		}
		public LineIndicatorStyle Style {
			get { return (LineIndicatorStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
