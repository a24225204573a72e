/*
 * Numeric-axis strip whose two bounds are bindable doubles that both default to 0, so a fresh
 * strip spans 0 to 0. The enable flags and visibility for these bounds come from StripBase.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class NumericStrip : StripBase {
		public static readonly BindableProperty MinLimitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericStrip, double>(o => o.MinLimit, 0d);
		public static readonly BindableProperty MaxLimitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<NumericStrip, double>(o => o.MaxLimit, 0d);

		public double MinLimit {
			get { return (double)GetValue(MinLimitProperty); }
			set { SetValue(MinLimitProperty, value); }
		}
		public double MaxLimit {
			get { return (double)GetValue(MaxLimitProperty); }
			set { SetValue(MaxLimitProperty, value); }
		}
	}
}
