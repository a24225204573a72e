/*
 * Extends HintStyleBase with an indent between hint items and two CrosshairLineStyle objects, one
 * for the argument line and one for the value line. ItemsIndent starts at
 * DefaultValues.DefaultFloat and both line styles start as null.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class HintStyle : HintStyleBase {
		public static readonly BindableProperty ItemsIndentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintStyle, float>(o => o.ItemsIndent, DefaultValues.DefaultFloat);
		/// <summary>
		/// Argument and value lines take separate style objects, so the two lines can look
		/// different.
		/// </summary>
		public static readonly BindableProperty ArgumentLineStyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintStyle, CrosshairLineStyle>(o => o.ArgumentLineStyle, null);
		public static readonly BindableProperty ValueLineStyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintStyle, CrosshairLineStyle>(o => o.ValueLineStyle, null);

		public float ItemsIndent {
			get { return (float)GetValue(ItemsIndentProperty); }
			set { SetValue(ItemsIndentProperty, value); }
		}
		public CrosshairLineStyle ArgumentLineStyle {
			get { return (CrosshairLineStyle)GetValue(ArgumentLineStyleProperty); }
			set { SetValue(ArgumentLineStyleProperty, value); }
		}
		public CrosshairLineStyle ValueLineStyle {
			get { return (CrosshairLineStyle)GetValue(ValueLineStyleProperty); }
			set { SetValue(ValueLineStyleProperty, value); }
		}
	}
}
