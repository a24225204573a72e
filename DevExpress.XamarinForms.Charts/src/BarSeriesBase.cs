/*
 * Shared bindable settings for bar series: bar width, per-point coloring, legend item behavior and
 * style.
 */
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public abstract class BarSeriesBase : XYSeries {
		/// <summary>
		/// BarWidth starts at DefaultValues.DefaultDouble, not at a concrete width.
		/// </summary>
		public static readonly BindableProperty BarWidthProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesBase, double>(o => o.BarWidth, DefaultValues.DefaultDouble);
		public static readonly BindableProperty ColorEachProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesBase, bool>(o => o.ColorEach, false);
		/// <summary>
		/// Legend items default to LegendItemsBehavior.Series, and Style defaults to null.
		/// </summary>
		public static readonly BindableProperty LegendItemsBehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesBase, LegendItemsBehavior>(o => o.LegendItemsBehavior, LegendItemsBehavior.Series);
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeriesBase, BarSeriesStyle>(o => o.Style, null);

		public double BarWidth {
			get { return (double)GetValue(BarWidthProperty); }
			set { SetValue(BarWidthProperty, value); }
		}
		/// <summary>
		/// ColorEach still reads and writes its bindable value; PointColorizer, which replaces it,
		/// is on BarSeries, not on this base.
		/// </summary>
		[Obsolete("Use the PointColorizer property instead.")]
		public bool ColorEach {
			get { return (bool)GetValue(ColorEachProperty); }
			set { SetValue(ColorEachProperty, value); }
		}
		public LegendItemsBehavior LegendItemsBehavior {
			get { return (LegendItemsBehavior)GetValue(LegendItemsBehaviorProperty); }
			set { SetValue(LegendItemsBehaviorProperty, value); }
		}
		public BarSeriesStyle Style {
			get { return (BarSeriesStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
