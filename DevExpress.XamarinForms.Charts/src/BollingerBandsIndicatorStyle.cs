/*
 * Line indicator style that adds separate stroke colors and thicknesses for the upper and lower
 * bands, each as a bindable property.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class BollingerBandsIndicatorStyle : LineIndicatorStyle {
		/// <summary>
		/// Both colors default to Color.Default, the Xamarin.Forms value for a color that was never
		/// set.
		/// </summary>
		public static readonly BindableProperty UpperStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicatorStyle, Color>(o => o.UpperStroke, Color.Default);
		public static readonly BindableProperty LowerStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicatorStyle, Color>(o => o.LowerStroke, Color.Default);
		/// <summary>
		/// The thicknesses are float and default to DefaultValues.DefaultFloat, so the getters
		/// unbox a float.
		/// </summary>
		public static readonly BindableProperty UpperStrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicatorStyle, float>(o => o.UpperStrokeThickness, DefaultValues.DefaultFloat);
		public static readonly BindableProperty LowerStrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BollingerBandsIndicatorStyle, float>(o => o.LowerStrokeThickness, DefaultValues.DefaultFloat);

		public Color UpperStroke {
			get { return (Color)GetValue(UpperStrokeProperty); }
			set { SetValue(UpperStrokeProperty, value); }
		}
		public Color LowerStroke {
			get { return (Color)GetValue(LowerStrokeProperty); }
			set { SetValue(LowerStrokeProperty, value); }
		}
		public float UpperStrokeThickness {
			get { return (float)GetValue(UpperStrokeThicknessProperty); }
			set { SetValue(UpperStrokeThicknessProperty, value); }
		}
		public float LowerStrokeThickness {
			get { return (float)GetValue(LowerStrokeThicknessProperty); }
			set { SetValue(LowerStrokeThicknessProperty, value); }
		}
	}
}
