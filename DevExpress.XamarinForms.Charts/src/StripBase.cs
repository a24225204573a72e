/*
 * Shared settings for axis strips, with every value held as a bindable property and read back
 * through a typed cast. Both limit-enable flags and both visibility flags default to true, the
 * legend text to string.Empty, and the axis label and style to null. The limit values themselves
 * live in the subclasses, as doubles for numeric strips and strings for qualitative ones. This
 * base knows only whether each limit is enabled.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public abstract class StripBase : StyledElement {
		public static readonly BindableProperty AxisLabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, StripAxisLabel>(o => o.AxisLabel, null);
		public static readonly BindableProperty LegendTextProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, string>(o => o.LegendText, string.Empty);
		/// <summary>
		/// Each enable flag is stored apart from its limit value, so turning a flag off leaves the
		/// stored limit in place.
		/// </summary>
		public static readonly BindableProperty MinLimitEnabledProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, bool>(o => o.MinLimitEnabled, true);
		public static readonly BindableProperty MaxLimitEnabledProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, bool>(o => o.MaxLimitEnabled, true);
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, StripStyle>(o => o.Style, null);
		public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, bool>(o => o.Visible, true);
		public static readonly BindableProperty VisibleInLegendProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StripBase, bool>(o => o.VisibleInLegend, true);

		public StripAxisLabel AxisLabel {
			get { return (StripAxisLabel)GetValue(AxisLabelProperty); }
			set { SetValue(AxisLabelProperty, value); }
		}
		public string LegendText {
			get { return (string)GetValue(LegendTextProperty); }
			set { SetValue(LegendTextProperty, value); }
		}
		public bool MinLimitEnabled {
			get { return (bool)GetValue(MinLimitEnabledProperty); }
			set { SetValue(MinLimitEnabledProperty, value); }
		}
		public bool MaxLimitEnabled {
			get { return (bool)GetValue(MaxLimitEnabledProperty); }
			set { SetValue(MaxLimitEnabledProperty, value); }
		}
		public StripStyle Style {
			get { return (StripStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
		/// <summary>
		/// Visible and VisibleInLegend are stored separately, and hiding the strip does not change
		/// VisibleInLegend.
		/// </summary>
		public bool Visible {
			get { return (bool)GetValue(VisibleProperty); }
			set { SetValue(VisibleProperty, value); }
		}
		public bool VisibleInLegend {
			get { return (bool)GetValue(VisibleInLegendProperty); }
			set { SetValue(VisibleInLegendProperty, value); }
		}
	}
}
