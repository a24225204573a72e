/*
 * Pie chart view with bindable hint, style and selection behavior (Explode by default). Its Series
 * collection is read-only and created once in the constructor. The two overrides translate
 * SeriesPointInfo records, which identify a series by index and points by index within it, into
 * user-facing objects by looking the series up in Series and asking its data for each point's key.
 */
using System.Collections.Generic;
using DevExpress.XamarinForms.Charts.Internal;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
	public class PieChartView : ChartBaseView {
		static readonly BindablePropertyKey SeriesPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<PieChartView, PieSeriesCollection>(o => o.Series, null);
		public static readonly BindableProperty SeriesProperty = SeriesPropertyKey.BindableProperty;
		public static readonly BindableProperty ChartStyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieChartView, PieChartStyle>(o => o.ChartStyle, null);
		public static readonly BindableProperty HintProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieChartView, PieHint>(o => o.Hint, null);
		public static readonly BindableProperty SelectionBehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieChartView, SelectionBehavior>(o => o.SelectionBehavior, SelectionBehavior.Explode);
		/// <summary>
		/// Produces a flat list: each listed point index adds its key, and an entry without point
		/// indices adds the series itself. E.g. {SeriesIndex 0, indices [2, 5]} followed by
		/// {SeriesIndex 1, no indices} yields key 2, key 5, then series 1.
		/// </summary>
		protected override IList<object> ConvertToDataItemsInfo(params SeriesPointInfo[] itemsInfo) {
			IList<object> infoList = new List<object>();
			foreach (var item in itemsInfo) {
				var series = Series[item.SeriesIndex];
				if (item.DataPointIndices != null && item.DataPointIndices.Length > 0) {
					var seriesData = series.Data;
					foreach (var i in item.DataPointIndices) {
						var key = seriesData.GetKey(i);
						infoList.Add(key);
					}
				}
				else
					infoList.Add(series);
			}
			return infoList;
		}
		/// <summary>
		/// Unlike ConvertToDataItemsInfo, this yields exactly one SeriesPointData per input,
		/// carrying an empty key list when no point indices are given.
		/// </summary>
		protected override IList<SeriesPointData> ConvertToPlatformInfo(params SeriesPointInfo[] itemsInfo) {
			IList<SeriesPointData> dataInfoList = new List<SeriesPointData>();
			foreach (var item in itemsInfo) {
				var series = Series[item.SeriesIndex];
				IList<object> keys = new List<object>();
				if (item.DataPointIndices != null && item.DataPointIndices.Length > 0) {
					var seriesData = series.Data;
					foreach (var i in item.DataPointIndices) {
						keys.Add(seriesData.GetKey(i));
					}
				}
				dataInfoList.Add(new SeriesPointData(series, keys));
			}
			return dataInfoList;
		}
		public PieSeriesCollection Series { get { return (PieSeriesCollection)GetValue(SeriesProperty); } }
		public PieHint Hint {
			get { return (PieHint)GetValue(HintProperty); }
			set { SetValue(HintProperty, value); }
		}
		public PieChartStyle ChartStyle {
			get { return (PieChartStyle)GetValue(ChartStyleProperty); }
			set { SetValue(ChartStyleProperty, value); }
		}
		public SelectionBehavior SelectionBehavior {
			get { return (SelectionBehavior)GetValue(SelectionBehaviorProperty); }
			set { SetValue(SelectionBehaviorProperty, value); }
		}
		public PieChartView() {
			SetValue(SeriesPropertyKey, new PieSeriesCollection());
		}
	}
}
