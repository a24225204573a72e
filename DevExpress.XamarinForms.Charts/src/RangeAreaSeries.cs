/*
 * Range area series whose points each carry two values, which GetSeriesValueTypes reports by
 * combining both value flags. Every setting is a bindable property. The two lines get separate,
 * paired settings for marker visibility, point colorizer and segment colorizer, while
 * FillColorizer is a single setting for the area. Markers on both lines are hidden by default, and
 * every colorizer, the label and the style start null. ColorEach remains as an obsolete flag,
 * stored apart from all colorizers.
 */
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class RangeAreaSeries : XYSeries {
		public static readonly BindableProperty ColorEachProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, bool>(o => o.ColorEach, false);
		public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, RangeAreaSeriesLabel>(o => o.Label, null);
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, RangeAreaSeriesStyle>(o => o.Style, null);
		public static readonly BindableProperty FillColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, IRangeFillColorizer>(o => o.FillColorizer, null);
		public static readonly BindableProperty LegendItemsBehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, LegendItemsBehavior>(o => o.LegendItemsBehavior, LegendItemsBehavior.Series);
		/// <summary>
		/// The Line1 and Line2 settings are independent: changing one line's markers or colorizers
		/// leaves the other line's values untouched.
		/// </summary>
		public static readonly BindableProperty Line1MarkersVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, bool>(o => o.Line1MarkersVisible, false);
		public static readonly BindableProperty Line2MarkersVisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, bool>(o => o.Line2MarkersVisible, false);
		public static readonly BindableProperty Line1PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, IPointColorizer>(o => o.Line1PointColorizer, null);
		public static readonly BindableProperty Line2PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, IPointColorizer>(o => o.Line2PointColorizer, null);
		public static readonly BindableProperty Line1SegmentColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, ISegmentColorizer>(o => o.Line1SegmentColorizer, null);
		public static readonly BindableProperty Line2SegmentColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeAreaSeries, ISegmentColorizer>(o => o.Line2SegmentColorizer, null);

		/// <summary>
		/// Obsolete only produces a compile-time warning; the flag is still stored through SetValue
		/// and read through GetValue like the other settings.
		/// </summary>
		[Obsolete("Use the PointColorizer property instead.")]
		public bool ColorEach {
			get { return (bool)GetValue(ColorEachProperty); }
			set { SetValue(ColorEachProperty, value); }
		}
		public RangeAreaSeriesLabel Label {
			get { return (RangeAreaSeriesLabel)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}
		public RangeAreaSeriesStyle Style {
			get { return (RangeAreaSeriesStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
		public IRangeFillColorizer FillColorizer {
			get { return (IRangeFillColorizer)GetValue(FillColorizerProperty); }
			set { SetValue(FillColorizerProperty, value); }
		}
		public LegendItemsBehavior LegendItemsBehavior {
			get { return (LegendItemsBehavior)GetValue(LegendItemsBehaviorProperty); }
			set { SetValue(LegendItemsBehaviorProperty, value); }
		}
		public bool Line1MarkersVisible {
			get { return (bool)GetValue(Line1MarkersVisibleProperty); }
			set { SetValue(Line1MarkersVisibleProperty, value); }
		}
		public bool Line2MarkersVisible {
			get { return (bool)GetValue(Line2MarkersVisibleProperty); }
			set { SetValue(Line2MarkersVisibleProperty, value); }
		}
		public IPointColorizer Line1PointColorizer {
			get { return (IPointColorizer)GetValue(Line1PointColorizerProperty); }
			set { SetValue(Line1PointColorizerProperty, value); }
		}
		public IPointColorizer Line2PointColorizer {
			get { return (IPointColorizer)GetValue(Line2PointColorizerProperty); }
			set { SetValue(Line2PointColorizerProperty, value); }
		}
		public ISegmentColorizer Line1SegmentColorizer {
			get { return (ISegmentColorizer)GetValue(Line1SegmentColorizerProperty); }
			set { SetValue(Line1SegmentColorizerProperty, value); }
		}
		public ISegmentColorizer Line2SegmentColorizer {
			get { return (ISegmentColorizer)GetValue(Line2SegmentColorizerProperty); }
			set { SetValue(Line2SegmentColorizerProperty, value); }
		}

		/// <summary>
		/// Each point has two values, Value1 and Value2.
		/// </summary>
		protected override ValueType GetSeriesValueTypes() {
			// The flags are combined with a bitwise OR, so the result equals neither Value1 nor
			// Value2 alone. A caller must test for each bit rather than compare the result for
			// equality.
			return ValueType.Value1 | ValueType.Value2;
		}
	}
}
