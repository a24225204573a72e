/*
 * Colors chart points from a data source. Each point's color is read from the ColorDataMember
 * field of its row, and a point that spans several rows gets the averaged color. One legend item
 * per row is built from LegendTextDataMember and that color. Changing either member raises a Reset
 * data change and rebuilds the legend, replacing the data source rebuilds the legend, and
 * collection changes in the source are forwarded unchanged.
 */
using DevExpress.XamarinForms.Charts.Internal;
using DevExpress.XamarinForms.Core.Internal;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class ColorDataAdapter : DataSourceAdapterBase, ICustomPointColorizer, IPointColorizer, ILegendItemProvider {
		public static readonly BindableProperty ColorDataMemberProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ColorDataAdapter, string>(o => o.ColorDataMember, ".", BindingMode.OneWay, null, OnDataChanged);
		public static readonly BindableProperty LegendTextDataMemberProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ColorDataAdapter, string>(o => o.LegendTextDataMember, string.Empty, BindingMode.OneWay, null, OnDataChanged);

		static void OnDataChanged(BindableObject obj, object oldValue, object newValue) {
			((ColorDataAdapter)obj).OnDataChanged();
		}
		IDataSourceRow dataSourceRow;
		List<CustomLegendItem> legendItems = new List<CustomLegendItem>();

		public string ColorDataMember {
			get { return (string)GetValue(ColorDataMemberProperty); }
			set { SetValue(ColorDataMemberProperty, value); }
		}
		public string LegendTextDataMember {
			get { return (string)GetValue(LegendTextDataMemberProperty); }
			set { SetValue(LegendTextDataMemberProperty, value); }
		}

		void OnDataChanged() {
			RaiseDataChanged(DataChangedEventArgs.Reset());
			GenerateLegendItems();
		}
		/// <summary>
		/// Indexes wrap around the row count, e.g. with 5 rows index 7 reads row 2. The previously
		/// fetched row is handed back to GetRow and the result is stored for the next call. A field
		/// that is missing, null or not a Color yields Transparent.
		/// </summary>
		Color GetColorByIndex(int index) {
			index = index % DataSourceHolder.RowCount;
			this.dataSourceRow = DataSourceHolder.GetRow(index, dataSourceRow);
			if(!string.IsNullOrEmpty(ColorDataMember)) {
				var value = dataSourceRow.GetFieldValue(ColorDataMember);
				if(value != null && value is Color)
					return (Color)value;
			}
			return Color.Transparent;
		}
		/// <summary>
		/// Averages each channel arithmetically, e.g. R values of 1.0 and 0.0 give 0.5. Transparent
		/// fallbacks for rows without a color pull the averaged alpha toward zero.
		/// </summary>
		Color CalculateAverageColor(int[] pointIndexes) {
			if(pointIndexes.Length == 0)
				return Color.Transparent;
			if(pointIndexes.Length == 1)
				return GetColorByIndex(pointIndexes[0]);
			double R = 0;
			double G = 0;
			double B = 0;
			double A = 0;
			foreach(var i in pointIndexes) {
				Color color = GetColorByIndex(i);
				R += color.R;
				G += color.G;
				B += color.B;
				A += color.A;
			}
			int length = pointIndexes.Length;
			R /= length;
			G /= length;
			B /= length;
			A /= length;
			return new Color(R, G, B, A);
		}
		/// <summary>
		/// The caption defaults to the row index as text (row 3 gives "3") when no legend member is
		/// set or its value is null. Items pass through a HashSet, so duplicates, as judged by
		/// CustomLegendItem's equality, are dropped. The list is left empty when no data source has
		/// been set.
		/// </summary>
		void GenerateLegendItems() {
			legendItems.Clear();
			if(DataSourceHolder == null)
				return;
			var uniqueItems = new HashSet<CustomLegendItem>();
			for(int i = 0; i < DataSourceHolder.RowCount; i++) {
				var dataSourceRow = DataSourceHolder.GetRow(i, null);
				string caption = i.ToString();
				if(!string.IsNullOrEmpty(LegendTextDataMember)) {
					var value = dataSourceRow.GetFieldValue(LegendTextDataMember);
					if(value != null)
						caption = value.ToString();
				}
				Color color = Color.Transparent;
				if(!string.IsNullOrEmpty(ColorDataMember)) {
					var value = dataSourceRow.GetFieldValue(ColorDataMember);
					if(value != null && value is Color)
						color = (Color)value;
				}
				uniqueItems.Add(new CustomLegendItem(caption, color));
			}
			legendItems = uniqueItems.ToList();
		}
		protected override void DataSourceCollectionChanged(object sender, DataChangedEventArgs e) {
			RaiseDataChanged(e);
		}
		protected override void OnDataSourceChanged() {
			base.OnDataSourceChanged();
			GenerateLegendItems();
		}
		Color ICustomPointColorizer.GetColor(ColoredPointInfo info) {
			return CalculateAverageColor(info.PointIndexes);
		}
		ILegendItemProvider ICustomPointColorizer.GetLegendItemProvider() {
			return this;
		}
		CustomLegendItem ILegendItemProvider.GetLegendItem(int index) {
			return legendItems[index];
		}
		int ILegendItemProvider.GetLegendItemCount() {
			return legendItems.Count;
		}
	}
}
