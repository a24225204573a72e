/*
 * Stacked bar series with a bindable label and a stacked point colorizer. The obsolete Colorizer
 * property stores nothing itself: it reads and writes PointColorizer, so both names always return
 * the same value.
 */
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class StackedBarSeries : BarSeriesBase {
		public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StackedBarSeries, StackedBarSeriesLabel>(o => o.Label, null);
		public static readonly BindableProperty PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StackedBarSeries, IStackedPointColorizer>(o => o.PointColorizer, null);

		public StackedBarSeriesLabel Label {
			get { return (StackedBarSeriesLabel)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}
		public IStackedPointColorizer PointColorizer {
			get { return (IStackedPointColorizer)GetValue(PointColorizerProperty); }
			set { SetValue(PointColorizerProperty, value); }
		}

		/// <summary>
		/// It writes through the PointColorizer setter, so bindings on PointColorizer see any
		/// change made through this alias.
		/// </summary>
		[Obsolete("Use the PointColorizer property instead.")]
		public IStackedPointColorizer Colorizer {
			get { return PointColorizer; }
			set { PointColorizer = value; }
		}
	}
}
