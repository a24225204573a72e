/*
 * Adapts a data source to pie series data. The label and value member names choose fields in each
 * row. A change to either name, or to the data source itself, raises a Reset data-changed
 * notification, while collection changes inside the source are passed on unchanged. The
 * IPieSeriesData methods read rows by index through DataSourceHolder, and GetLabel and GetValue
 * share one cached row.
 */
using System;
using DevExpress.XamarinForms.Charts.Internal;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class PieSeriesDataAdapter : DataSourceAdapterBase, IPieSeriesData {
		public static readonly BindableProperty LabelDataMemberProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeriesDataAdapter, string>(
			o => o.LabelDataMember,
			default(string),
			BindingMode.TwoWay,
			null,
			OnDataChanged
		);

		public static readonly BindableProperty ValueDataMemberProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeriesDataAdapter, string>(
			o => o.ValueDataMember,
			default(string),
			BindingMode.TwoWay,
			null,
			OnDataChanged
		);

		private static void OnDataChanged(BindableObject obj, object oldValue, object newValue) {
			(obj as PieSeriesDataAdapter).OnDataChanged();
		}

		public string LabelDataMember {
			get { return (string)GetValue(LabelDataMemberProperty); }
			set { SetValue(LabelDataMemberProperty, value); }
		}

		public string ValueDataMember {
			get { return (string)GetValue(ValueDataMemberProperty); }
			set { SetValue(ValueDataMemberProperty, value); }
		}

		void OnDataChanged() => RaiseDataChanged(DataChangedEventArgs.Reset());
		protected override void OnDataSourceChanged() {
			base.OnDataSourceChanged();
			OnDataChanged();
		}

		protected override void DataSourceCollectionChanged(object sender, DataChangedEventArgs e) => RaiseDataChanged(e);
		int IPieSeriesData.GetDataCount() {
			// The count is 0 when no label member is set or there is no holder, so an adapter with
			// only ValueDataMember set reports no points.
			if(string.IsNullOrEmpty(LabelDataMember) || DataSourceHolder == null)
				return 0;
			return DataSourceHolder.RowCount;
		}
		object IPieSeriesData.GetKey(int index) {
			// This call does not use the cached row; it wraps the row's index and data object in a
			// new key for each call.
			var dataObject = DataSourceHolder.GetRow(index).DataObject;
			return new DataSourceKey(index, dataObject);
		}
		string IPieSeriesData.GetLabel(int index) {
			// The cached row is passed back to GetRow, and the returned row replaces it. The field
			// is shared with GetValue.
			dataSourceRow = DataSourceHolder.GetRow(index, dataSourceRow);
			return dataSourceRow.GetFieldValue(LabelDataMember).ToString();
		}
		double IPieSeriesData.GetValue(int index) {
			dataSourceRow = DataSourceHolder.GetRow(index, dataSourceRow);
			// With no value member set, every slice value is 0 rather than read from the row.
			if (!string.IsNullOrEmpty(ValueDataMember))
				return Convert.ToDouble(dataSourceRow.GetFieldValue(ValueDataMember));
			else
				return 0;
		}
		IDataSourceRow dataSourceRow;
	}
}
