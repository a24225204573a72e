/*
 * Adds one bindable HoleRadius to PieSeries, starting at DefaultValues.DefaultDouble until a
 * caller sets it.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class DonutSeries : PieSeries {
		public static readonly BindableProperty HoleRadiusProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DonutSeries, double>(o => o.HoleRadius, DefaultValues.DefaultDouble);

		public double HoleRadius {
			get { return (double)GetValue(HoleRadiusProperty); }
			set { SetValue(HoleRadiusProperty, value); }
		}
	}
}
