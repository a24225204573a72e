/*
 * Bar series that adds a label and a point colorizer; both are bindable and both are null until
 * assigned.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class BarSeries : BarSeriesBase {
		public static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeries, BarSeriesLabel>(o => o.Label, null);
		/// <summary>
		/// Readers must allow for a null colorizer, which is the default.
		/// </summary>
		public static readonly BindableProperty PointColorizerProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BarSeries, IPointColorizer>(o => o.PointColorizer, null);

		public BarSeriesLabel Label {
			get { return (BarSeriesLabel)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}
		public IPointColorizer PointColorizer {
			get { return (IPointColorizer)GetValue(PointColorizerProperty); }
			set { SetValue(PointColorizerProperty, value); }
		}
	}
}
