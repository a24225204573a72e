using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// Colors each point by the ColorStop whose value range holds the point's value.
	/// </summary>
	public abstract class BandPointColorizerBase : ChartElement {
		static readonly BindablePropertyKey ColorStopsPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<BandPointColorizerBase, ColorStopCollection>(o => o.ColorStops, null);
		public static readonly BindableProperty ColorStopsProperty = ColorStopsPropertyKey.BindableProperty;

		public ColorStopCollection ColorStops {
			get { return (ColorStopCollection)GetValue(ColorStopsProperty); }
		}

		protected BandPointColorizerBase() {
			SetValue(ColorStopsPropertyKey, new ColorStopCollection());
		}
	}
}
