/*
 * Axis title with one bindable setting, Alignment, which reads Center until a value is set.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class AxisTitle : TitleBase {
		public static readonly BindableProperty AlignmentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisTitle, AxisTitleAlignment>(o => o.Alignment, AxisTitleAlignment.Center);

		public AxisTitleAlignment Alignment {
			get { return (AxisTitleAlignment)GetValue(AlignmentProperty); }
			set { SetValue(AlignmentProperty, value); }
		}
	}
}
