/*
 * Defines number notation choices for axis labels as element types: a base, an engineering variant
 * with no settings, and a scientific variant whose single bindable setting selects the scientific
 * form, Normalized by default.
 */
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class AxisLabelNotationBase : ChartElement { }
	public class AxisLabelEngineeringNotation : AxisLabelNotationBase { }
	public class AxisLabelScientificNotation : AxisLabelNotationBase {
		public static readonly BindableProperty ScientificNotationProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabelScientificNotation, ScientificNotation>(
			(o => o.ScientificNotation), ScientificNotation.Normalized);
		public ScientificNotation ScientificNotation {
			get { return (ScientificNotation)GetValue(ScientificNotationProperty); }
			set { SetValue(ScientificNotationProperty, value); }
		}
	}
}
