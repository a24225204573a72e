/*
 * Style with one stroke color and one stroke thickness, kept as bindable properties on StyleBase.
 * MovingAverageConvergenceDivergenceIndicatorStyle derives from it to add a signal line.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class LineIndicatorStyle : StyleBase {
		public static readonly BindableProperty StrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineIndicatorStyle, Color>(o => o.Stroke, Color.Default);
		public static readonly BindableProperty StrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<LineIndicatorStyle, float>(o => o.StrokeThickness, DefaultValues.DefaultFloat);

		public Color Stroke {
			get { return (Color)GetValue(StrokeProperty); }
			set { SetValue(StrokeProperty, value); }
		}
		public float StrokeThickness {
			get { return (float)GetValue(StrokeThicknessProperty); }
			set { SetValue(StrokeThicknessProperty, value); }
		}
	}
}
