/*
 * Point series with a bindable label, style, legend behavior and point colorizer. All of these
 * default to null except LegendItemsBehavior, which starts as Series. ColorEach, false by default,
 * is kept but marked obsolete in favor of PointColorizer. The two are separate stored properties,
 * and nothing in this class links them.
 */
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class PointSeries : XYSeries {
		public static readonly BindableProperty ColorEachProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PointSeries, bool>(o => o.ColorEach, false);
		public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PointSeries, MarkerSeriesLabel>(o => o.Label, null);
		public static readonly BindableProperty LegendItemsBehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PointSeries, LegendItemsBehavior>(o => o.LegendItemsBehavior, LegendItemsBehavior.Series);
		public static readonly BindableProperty PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PointSeries, IPointColorizer>(o => o.PointColorizer, null);
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PointSeries, PointSeriesStyle>(o => o.Style, null);

		/// <summary>
		/// The attribute only makes the compiler warn at call sites; setting ColorEach still stores
		/// its value like any other property.
		/// </summary>
		[Obsolete("Use the PointColorizer property instead.")]
		public bool ColorEach {
			get { return (bool)GetValue(ColorEachProperty); }
			set { SetValue(ColorEachProperty, value); }
		}
		public MarkerSeriesLabel Label {
			get { return (MarkerSeriesLabel)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}
		public LegendItemsBehavior LegendItemsBehavior {
			get { return (LegendItemsBehavior)GetValue(LegendItemsBehaviorProperty); }
			set { SetValue(LegendItemsBehaviorProperty, value); }
		}
		public IPointColorizer PointColorizer {
			get { return (IPointColorizer)GetValue(PointColorizerProperty); }
			set { SetValue(PointColorizerProperty, value); }
		}
		public PointSeriesStyle Style {
			get { return (PointSeriesStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
