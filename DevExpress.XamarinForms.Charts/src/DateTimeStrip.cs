/*
 * Declares a strip bounded by two DateTime limits, MinLimit and MaxLimit, kept as bindable
 * properties on top of StripBase. Both default to DateTime.MinValue, the same start value that
 * DateTimeRange uses for its bounds.
 */
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class DateTimeStrip : StripBase {
		public static readonly BindableProperty MinLimitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeStrip, DateTime>(o => o.MinLimit, DateTime.MinValue);
		public static readonly BindableProperty MaxLimitProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeStrip, DateTime>(o => o.MaxLimit, DateTime.MinValue);

		public DateTime MinLimit {
			get { return (DateTime)GetValue(MinLimitProperty); }
			set { SetValue(MinLimitProperty, value); }
		}
		public DateTime MaxLimit {
			get { return (DateTime)GetValue(MaxLimitProperty); }
			set { SetValue(MaxLimitProperty, value); }
		}
	}
}
