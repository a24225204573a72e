/*
 * A calculated series set up only through three bindable properties: ValueLevel, which defaults to
 * Auto, PointsCount, which defaults to 20, and Style, which defaults to null. Each wrapper
 * property reads and writes through GetValue and SetValue, so values from code, XAML or bindings
 * share one store and the registered defaults apply until a value is set.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class TriangularMovingAverageIndicator : CalculatedSeries {
		public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TriangularMovingAverageIndicator, ValueLevel>(o => o.ValueLevel, ValueLevel.Auto);
		public static readonly BindableProperty PointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TriangularMovingAverageIndicator, int>(o => o.PointsCount, 20);
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TriangularMovingAverageIndicator, LineIndicatorStyle>(o => o.Style, null);

		public ValueLevel ValueLevel {
			get { return (ValueLevel)GetValue(ValueLevelProperty); }
			set { SetValue(ValueLevelProperty, value); }
		}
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
