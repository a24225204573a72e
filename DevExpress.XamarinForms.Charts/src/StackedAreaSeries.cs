/*
 * Stacked area series that adds three bindable colorizers, one each for points, line segments and
 * the filled area. Each is typed to its own stacked colorizer interface and is null by default.
 * Everything else comes from AreaSeriesBase.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class StackedAreaSeries : AreaSeriesBase {
		public static readonly BindableProperty PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StackedAreaSeries, IStackedPointColorizer>(o => o.PointColorizer, null);
		public static readonly BindableProperty SegmentColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StackedAreaSeries, IStackedSegmentColorizer>(o => o.SegmentColorizer, null);
		/// <summary>
		/// The point, segment and fill colorizers are set independently, and a null in one does not
		/// clear the others.
		/// </summary>
		public static readonly BindableProperty FillColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<StackedAreaSeries, IStackedFillColorizer>(o => o.FillColorizer, null);

		public IStackedPointColorizer PointColorizer {
			get { return (IStackedPointColorizer)GetValue(PointColorizerProperty); }
			set { SetValue(PointColorizerProperty, value); }
		}
		public IStackedSegmentColorizer SegmentColorizer {
			get { return (IStackedSegmentColorizer)GetValue(SegmentColorizerProperty); }
			set { SetValue(SegmentColorizerProperty, value); }
		}
		public IStackedFillColorizer FillColorizer {
			get { return (IStackedFillColorizer)GetValue(FillColorizerProperty); }
			set { SetValue(FillColorizerProperty, value); }
		}
	}
}
