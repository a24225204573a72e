/*
 * Range bar series whose points carry two values. It adds a bindable label and a range point
 * colorizer, both null by default, to BarSeriesBase. GetSeriesValueTypes reports both value flags.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class RangeBarSeries : BarSeriesBase {
		public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeBarSeries, RangeBarSeriesLabel>(o => o.Label, null);
		public static readonly BindableProperty PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<RangeBarSeries, IRangePointColorizer>(o => o.PointColorizer, null);

		public RangeBarSeriesLabel Label {
			get { return (RangeBarSeriesLabel)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}
		public IRangePointColorizer PointColorizer {
			get { return (IRangePointColorizer)GetValue(PointColorizerProperty); }
			set { SetValue(PointColorizerProperty, value); }
		}

		/// <summary>
		/// Each point has two values, Value1 and Value2.
		/// </summary>
		protected override ValueType GetSeriesValueTypes() {
			// The OR of the two flags equals neither flag on its own, so callers test for each
			// bit.
			return ValueType.Value1 | ValueType.Value2;
		}
	}
}
