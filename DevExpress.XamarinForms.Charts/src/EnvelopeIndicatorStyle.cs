/*
 * Holds the look of an envelope indicator as six bindable properties on StyleBase: a fill with its
 * alpha, and a stroke color and thickness for each of the upper and lower lines. Each property is
 * read with a cast from GetValue and written with SetValue, so the stored value keeps the type the
 * property was created with.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class EnvelopeIndicatorStyle : StyleBase {
		/// <summary>
		/// Alpha and both thicknesses start at DefaultValues.DefaultFloat and all three colors at
		/// Color.Default, so an untouched property holds a shared default rather than a concrete
		/// value.
		/// </summary>
		public static readonly BindableProperty AlphaProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicatorStyle, float>(o => o.Alpha, DefaultValues.DefaultFloat);
		public static readonly BindableProperty FillProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicatorStyle, Color>(o => o.Fill, Color.Default);
		/// <summary>
		/// Upper and lower lines each get their own color and thickness, so the two envelope bounds
		/// can be drawn differently.
		/// </summary>
		public static readonly BindableProperty UpperStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicatorStyle, Color>(o => o.UpperStroke, Color.Default);
		public static readonly BindableProperty LowerStrokeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicatorStyle, Color>(o => o.LowerStroke, Color.Default);
		public static readonly BindableProperty UpperStrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicatorStyle, float>(o => o.UpperStrokeThickness, DefaultValues.DefaultFloat);
		public static readonly BindableProperty LowerStrokeThicknessProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<EnvelopeIndicatorStyle, float>(o => o.LowerStrokeThickness, DefaultValues.DefaultFloat);

		public float Alpha {
			get { return (float)GetValue(AlphaProperty); }
			set { SetValue(AlphaProperty, value); }
		}
		public Color Fill {
			get { return (Color)GetValue(FillProperty); }
			set { SetValue(FillProperty, value); }
		}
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
