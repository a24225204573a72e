/*
 * Describes how hints are shown. An empty abstract behavior base has one tooltip variant with two
 * two-way bindable switches, one for point tooltips and one for series tooltips, and both default
 * to true.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public abstract class HintBehavior : ChartElement {
	}
	public class TooltipHintBehavior : HintBehavior {
		public static readonly BindableProperty ShowPointTooltipProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TooltipHintBehavior, bool>(
			o => o.ShowPointTooltip,
			true,
			BindingMode.TwoWay,
			null,
			null
			);
		public static readonly BindableProperty ShowSeriesTooltipProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<TooltipHintBehavior, bool>(
			o => o.ShowSeriesTooltip,
			true,
			BindingMode.TwoWay,
			null,
			null
			);
		/// <summary>
		/// The getters cast the stored object back to bool; the registered default means there is
		/// always a value to cast.
		/// </summary>
		public bool ShowPointTooltip {
			get { return (bool)GetValue(ShowPointTooltipProperty); }
			set { SetValue(ShowPointTooltipProperty, value); }
		}
		public bool ShowSeriesTooltip {
			get { return (bool)GetValue(ShowSeriesTooltipProperty); }
			set { SetValue(ShowSeriesTooltipProperty, value); }
		}
	}
}
