/*
 * Configures a calculated series through five bindable properties: the ValueLevel it reads, three
 * integer periods and a line style. ShortPeriod, LongPeriod and SignalSmoothingPeriod default to
 * 12, 26 and 9, and ValueLevel defaults to Auto. Each value is read back with a cast from GetValue
 * and written with SetValue.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class MovingAverageConvergenceDivergenceIndicator : CalculatedSeries {
		public static readonly BindableProperty ValueLevelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicator, ValueLevel>(o => o.ValueLevel, ValueLevel.Auto);
		/// <summary>
		/// The three periods are plain ints that the setters store as given, with no range or
		/// ordering check in this class, so zero, negative values or a ShortPeriod above LongPeriod
		/// are all accepted here.
		/// </summary>
		public static readonly BindableProperty ShortPeriodProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicator, int>(o => o.ShortPeriod, 12);
		public static readonly BindableProperty LongPeriodProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicator, int>(o => o.LongPeriod, 26);
		public static readonly BindableProperty SignalSmoothingPeriodProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicator, int>(o => o.SignalSmoothingPeriod, 9);
		/// <summary>
		/// Takes MovingAverageConvergenceDivergenceIndicatorStyle, which adds a signal stroke and
		/// thickness to LineIndicatorStyle; it stays null until assigned.
		/// </summary>
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicator, MovingAverageConvergenceDivergenceIndicatorStyle>(o => o.Style, null);

		public ValueLevel ValueLevel {
			get { return (ValueLevel)GetValue(ValueLevelProperty); }
			set { SetValue(ValueLevelProperty, value); }
		}
		public int ShortPeriod {
			get { return (int)GetValue(ShortPeriodProperty); }
			set { SetValue(ShortPeriodProperty, value); }
		}
		public int LongPeriod {
			get { return (int)GetValue(LongPeriodProperty); }
			set { SetValue(LongPeriodProperty, value); }
		}
		public int SignalSmoothingPeriod {
			get { return (int)GetValue(SignalSmoothingPeriodProperty); }
			set { SetValue(SignalSmoothingPeriodProperty, value); }
		}
		public MovingAverageConvergenceDivergenceIndicatorStyle Style {
			get { return (MovingAverageConvergenceDivergenceIndicatorStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
