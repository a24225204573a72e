/*
 * Settings shared by every series: a display name, a legend text pattern, and visibility on the
 * chart and in the legend. The name and the pattern start null. Both visibility flags default to
 * true and are stored separately, so hiding a series leaves VisibleInLegend as it was.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public abstract class SeriesBase : ChartSeriesElement {
		public static readonly BindableProperty DisplayNameProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesBase, string>(o => o.DisplayName, null);
		public static readonly BindableProperty LegendTextPatternProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesBase, string>(o => o.LegendTextPattern, null);
		public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesBase, bool>(o => o.Visible, true);
		public static readonly BindableProperty VisibleInLegendProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesBase, bool>(o => o.VisibleInLegend, true);

		public string DisplayName {
			get { return (string)GetValue(DisplayNameProperty); }
			set { SetValue(DisplayNameProperty, value); }
		}
		public string LegendTextPattern {
			get { return (string)GetValue(LegendTextPatternProperty); }
			set { SetValue(LegendTextPatternProperty, value); }
		}
		public bool Visible {
			get { return (bool)GetValue(VisibleProperty); }
			set { SetValue(VisibleProperty, value); }
		}
		/// <summary>
		/// This flag is independent of Visible, so each one must be set on its own.
		/// </summary>
		public bool VisibleInLegend {
			get { return (bool)GetValue(VisibleInLegendProperty); }
			set { SetValue(VisibleInLegendProperty, value); }
		}
	}
}
