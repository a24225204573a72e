/*
 * Defines an area series with three colorizer slots, for points, segments and fill, each a
 * bindable property that defaults to null. The shared area settings come from AreaSeriesBase.
 */
namespace DevExpress.XamarinForms.Charts {
	using Xamarin.Forms;

	public class AreaSeries : AreaSeriesBase {
		public static readonly BindableProperty PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeries, IPointColorizer>(
			o => o.PointColorizer, null
		);
		public static readonly BindableProperty SegmentColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeries, ISegmentColorizer>(
			o => o.SegmentColorizer, null
		);
		public static readonly BindableProperty FillColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AreaSeries, IFillColorizer>(
			o => o.FillColorizer, null
		);

		public IPointColorizer PointColorizer {
			get { return (IPointColorizer)GetValue(PointColorizerProperty); }
			set { SetValue(PointColorizerProperty, value); }
		}
		public ISegmentColorizer SegmentColorizer {
			get { return (ISegmentColorizer)GetValue(SegmentColorizerProperty); }
			set { SetValue(SegmentColorizerProperty, value); }
		}
		public IFillColorizer FillColorizer {
			get { return (IFillColorizer)GetValue(FillColorizerProperty); }
			set { SetValue(FillColorizerProperty, value); }
		}

		/// <summary>
		/// MemberwiseClone makes a shallow copy, so the clone and the original hold the same object
		/// in every reference-typed field rather than separate copies.
		/// </summary>
		internal override Series Clone() {
			return (Series)MemberwiseClone();
		}
	}
}
