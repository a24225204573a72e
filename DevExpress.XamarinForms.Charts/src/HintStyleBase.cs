/*
 * Abstract base for hint styles that adds a background color, a marker size, padding and a text
 * indent to TextElementStyleBase. Each is a bindable property read through GetValue and written
 * through SetValue. HintStyle builds its item indent and crosshair line styles on top of these.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public abstract class HintStyleBase : TextElementStyleBase {
		public static readonly BindableProperty BackgroundColorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintStyleBase, Color>(o => o.BackgroundColor, Color.Default);
		/// <summary>
		/// MarkerSize and TextIndent start at DefaultValues.DefaultFloat, BackgroundColor at
		/// Color.Default and Padding at its Empty value.
		/// </summary>
		public static readonly BindableProperty MarkerSizeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintStyleBase, float>(o => o.MarkerSize, DefaultValues.DefaultFloat);
		public static readonly BindableProperty PaddingProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintStyleBase, Padding>(o => o.Padding, Charts.Padding.Empty);
		public static readonly BindableProperty TextIndentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintStyleBase, float>(o => o.TextIndent, DefaultValues.DefaultFloat);

		public Color BackgroundColor {
			get { return (Color)GetValue(BackgroundColorProperty); }
			set { SetValue(BackgroundColorProperty, value); }
		}
		public float MarkerSize {
			get { return (float)GetValue(MarkerSizeProperty); }
			set { SetValue(MarkerSizeProperty, value); }
		}
		public Padding Padding {
			get { return (Padding)GetValue(PaddingProperty); }
			set { SetValue(PaddingProperty, value); }
		}
		public float TextIndent {
			get { return (float)GetValue(TextIndentProperty); }
			set { SetValue(TextIndentProperty, value); }
		}
	}
}
