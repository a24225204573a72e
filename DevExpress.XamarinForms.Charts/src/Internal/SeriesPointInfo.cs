/*
 * Pairs a series index with a data point index array. The array is stored as given, not copied.
 */
namespace DevExpress.XamarinForms.Charts.Internal {
	public class SeriesPointInfo {
		public int SeriesIndex { get; private set; }

		public int[] DataPointIndices { get; private set; }

		public SeriesPointInfo(int seriesIndex, int[] dataPointIndices) {
			SeriesIndex = seriesIndex;
			DataPointIndices = dataPointIndices;
		}
	}
}
