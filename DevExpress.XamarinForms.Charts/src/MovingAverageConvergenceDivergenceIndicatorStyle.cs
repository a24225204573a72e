/*
 * Adds a signal line to LineIndicatorStyle, so the style carries the main Stroke and
 * StrokeThickness plus SignalStroke and SignalStrokeThickness. The signal color starts at
 * Color.Default and its thickness at DefaultValues.DefaultFloat, the same defaults as the main
 * stroke.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class MovingAverageConvergenceDivergenceIndicatorStyle : LineIndicatorStyle {
		public static readonly BindableProperty SignalStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicatorStyle, Color>(o => o.SignalStroke, Color.Default);
		public static readonly BindableProperty SignalStrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MovingAverageConvergenceDivergenceIndicatorStyle, float>(o => o.SignalStrokeThickness, DefaultValues.DefaultFloat);

		public Color SignalStroke {
			get { return (Color)GetValue(SignalStrokeProperty); }
			set { SetValue(SignalStrokeProperty, value); }
		}
		public float SignalStrokeThickness {
			get { return (float)GetValue(SignalStrokeThicknessProperty); }
			set { SetValue(SignalStrokeThicknessProperty, value); }
		}
	}
}
