/*
 * Step area series that adds one bindable flag, InvertedStep, false by default, to AreaSeriesBase.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class StepAreaSeries : AreaSeriesBase {
		public static readonly BindableProperty InvertedStepProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StepAreaSeries, bool>(o => o.InvertedStep, false);

		public bool InvertedStep {
			get { return (bool)GetValue(InvertedStepProperty); }
			set { SetValue(InvertedStepProperty, value); }
		}
	}
}
