/*
 * A calculated series with two bindable settings: PointsCount, which starts at 14, and Style,
 * which starts null. Its wrapper properties only forward to GetValue and SetValue, so the
 * registered defaults apply until a value is set.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class WilliamsRIndicator : CalculatedSeries {
		public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<WilliamsRIndicator, int>(o => o.PointsCount, 14);
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<WilliamsRIndicator, LineIndicatorStyle>(o => o.Style, null);

		public int PointsCount {
			get { return (int)GetValue(PointsCountProperty); }
			set { SetValue(PointsCountProperty, value); }
		}
		public LineIndicatorStyle Style {
			get { return (LineIndicatorStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
