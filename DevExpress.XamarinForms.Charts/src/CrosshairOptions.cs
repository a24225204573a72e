/*
 * Declares the option objects for crosshair and hint display: one behavior class with chart-wide
 * crosshair settings, and a hierarchy of per-series hint options. SeriesHintOptionsBase carries a
 * point text pattern and an Enabled switch, and SeriesHintOptions adds a series text pattern.
 * SeriesCrosshairOptions adds axis line, axis label and in-label switches on top of that.
 * PieSeriesHintOptions derives straight from the base, so it has neither the series pattern nor
 * the axis switches. Every setting is a bindable property with a declared default.
 */
namespace DevExpress.XamarinForms.Charts {
	using Xamarin.Forms;

	/// <summary>
	/// Every boolean here defaults to true, so all switches start on and must be turned off
	/// explicitly.
	/// </summary>
	public class CrosshairHintBehavior : HintBehavior {
		public static readonly BindableProperty GroupHeaderTextPatternProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, string>(o => o.GroupHeaderTextPattern, "{A}");
		/// <summary>
		/// The null default leaves LabelPosition unset, so anything reading it must handle null.
		/// </summary>
		public static readonly BindableProperty LabelPositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, CrosshairLabelPositionBase>(o => o.LabelPosition, null);
		/// <summary>
		/// This is a plain int with no validation or coercion here, so zero or negative values are
		/// stored as given.
		/// </summary>
		public static readonly BindableProperty MaxSeriesCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, int>(o => o.MaxSeriesCount, 2);
		public static readonly BindableProperty ArgumentLabelVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, bool>(o => o.ArgumentLabelVisible, true);
		public static readonly BindableProperty ArgumentLineVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, bool>(o => o.ArgumentLineVisible, true);
		public static readonly BindableProperty GroupHeaderVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, bool>(o => o.GroupHeaderVisible, true);
		public static readonly BindableProperty HighlightPointProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, bool>(o => o.HighlightPoint, true);
		public static readonly BindableProperty ValueLabelVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, bool>(o => o.ValueLabelVisible, true);
		public static readonly BindableProperty ValueLineVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CrosshairHintBehavior, bool>(o => o.ValueLineVisible, true);
		public string GroupHeaderTextPattern {
			get { return (string)GetValue(GroupHeaderTextPatternProperty); }
			set { SetValue(GroupHeaderTextPatternProperty, value); }
		}
		public CrosshairLabelPositionBase LabelPosition {
			get { return (CrosshairLabelPositionBase)GetValue(LabelPositionProperty); }
			set { SetValue(LabelPositionProperty, value); }
		}
		public int MaxSeriesCount {
			get { return (int)GetValue(MaxSeriesCountProperty); }
			set { SetValue(MaxSeriesCountProperty, value); }
		}
		public bool ArgumentLabelVisible {
			get { return (bool)GetValue(ArgumentLabelVisibleProperty); }
			set { SetValue(ArgumentLabelVisibleProperty, value); }
		}
		public bool ArgumentLineVisible {
			get { return (bool)GetValue(ArgumentLineVisibleProperty); }
			set { SetValue(ArgumentLineVisibleProperty, value); }
		}
		public bool GroupHeaderVisible {
			get { return (bool)GetValue(GroupHeaderVisibleProperty); }
			set { SetValue(GroupHeaderVisibleProperty, value); }
		}
		public bool HighlightPoint {
			get { return (bool)GetValue(HighlightPointProperty); }
			set { SetValue(HighlightPointProperty, value); }
		}
		public bool ValueLabelVisible {
			get { return (bool)GetValue(ValueLabelVisibleProperty); }
			set { SetValue(ValueLabelVisibleProperty, value); }
		}
		public bool ValueLineVisible {
			get { return (bool)GetValue(ValueLineVisibleProperty); }
			set { SetValue(ValueLineVisibleProperty, value); }
		}
	}

	/// <summary>
	/// The class is abstract, so only the derived option classes can be instantiated. It derives
	/// from ChartElement, whereas CrosshairHintBehavior derives from HintBehavior.
	/// </summary>
	public abstract class SeriesHintOptionsBase : ChartElement {
		/// <summary>
		/// Defaults to null rather than a pattern string, unlike SeriesTextPattern and
		/// GroupHeaderTextPattern, so a missing point pattern is a normal case for readers.
		/// </summary>
		public static readonly BindableProperty PointTextPatternProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesHintOptionsBase, string>(o => o.PointTextPattern, null);
		public static readonly BindableProperty EnabledProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesHintOptionsBase, bool>(o => o.Enabled, true);
		public string PointTextPattern {
			get { return (string)GetValue(PointTextPatternProperty); }
			set { SetValue(PointTextPatternProperty, value); }
		}
		public bool Enabled {
			get { return (bool)GetValue(EnabledProperty); }
			set { SetValue(EnabledProperty, value); }
		}
	}

	/// <summary>
	/// Adds only the series text pattern, whose "{S}" default has the same braced token form as the
	/// "{A}" default of GroupHeaderTextPattern.
	/// </summary>
	public class SeriesHintOptions : SeriesHintOptionsBase {
		public static readonly BindableProperty SeriesTextPatternProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesHintOptions, string>(o => o.SeriesTextPattern, "{S}");
		public string SeriesTextPattern {
			get { return (string)GetValue(SeriesTextPatternProperty); }
			set { SetValue(SeriesTextPatternProperty, value); }
		}
	}

	/// <summary>
	/// Inherits both text patterns and Enabled, and adds three per-series booleans that all default
	/// to true.
	/// </summary>
	public class SeriesCrosshairOptions : SeriesHintOptions {
		public static readonly BindableProperty AxisLabelVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesCrosshairOptions, bool>(o => o.AxisLabelVisible, true);
		public static readonly BindableProperty AxisLineVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesCrosshairOptions, bool>(o => o.AxisLineVisible, true);
		public static readonly BindableProperty ShowInLabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesCrosshairOptions, bool>(o => o.ShowInLabel, true);
		public bool AxisLabelVisible {
			get { return (bool)GetValue(AxisLabelVisibleProperty); }
			set { SetValue(AxisLabelVisibleProperty, value); }
		}
		public bool AxisLineVisible {
			get { return (bool)GetValue(AxisLineVisibleProperty); }
			set { SetValue(AxisLineVisibleProperty, value); }
		}
		public bool ShowInLabel {
			get { return (bool)GetValue(ShowInLabelProperty); }
			set { SetValue(ShowInLabelProperty, value); }
		}
	}

	/// <summary>
	/// Declares no members, so pie hint options expose only PointTextPattern and Enabled from the
	/// base.
	/// </summary>
	public class PieSeriesHintOptions : SeriesHintOptionsBase {
	}
}
