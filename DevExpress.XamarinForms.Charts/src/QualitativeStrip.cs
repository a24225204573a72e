/*
 * Qualitative-axis strip with string bounds. Unlike QualitativeRange, whose bounds start null,
 * both limits here default to string.Empty, so a check for an unset strip limit must look for an
 * empty string rather than null.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class QualitativeStrip : StripBase {
		public static readonly BindableProperty MinLimitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeStrip, string>(o => o.MinLimit, string.Empty);
		public static readonly BindableProperty MaxLimitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<QualitativeStrip, string>(o => o.MaxLimit, string.Empty);

		public string MinLimit {
			get { return (string)GetValue(MinLimitProperty); }
			set { SetValue(MinLimitProperty, value); }
		}
		public string MaxLimit {
			get { return (string)GetValue(MaxLimitProperty); }
			set { SetValue(MaxLimitProperty, value); }
		}
	}
}
