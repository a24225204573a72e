/*
 * Adapts a data source to the chart's XY series interface: the argument comes from each row's
 * ArgumentDataMember field, and values come from the ValueDataMembers member mapped to each value
 * type. The argument scale type is detected from the data and re-detected when the argument
 * member, the value member collection or the data source changes. A newly detected type raises
 * ScaleTypeChanged, and each of those changes also raises a Reset DataChanged. Until a scale type
 * is known, the adapter reports zero points.
 */
using System;
using DevExpress.XamarinForms.Charts.Internal;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// XAML content placed inside the adapter goes into ValueDataMembers.
	/// </summary>
	[ContentProperty("ValueDataMembers")]
	public class SeriesDataAdapter : DataSourceAdapterBase, IXYSeriesData, IChangeableSeriesData {
		public static readonly BindableProperty ArgumentDataMemberProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesDataAdapter, string>(o => o.ArgumentDataMember, null, BindingMode.OneWay, null, OnDataChanged);
		static readonly BindablePropertyKey ValueDataMembersPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<SeriesDataAdapter, ValueDataMemberCollection>(o => o.ValueDataMembers, null, propertyChanged: OnDataChanged);
		public static readonly BindableProperty ValueDataMembersProperty = ValueDataMembersPropertyKey.BindableProperty;

		static void OnDataChanged(BindableObject obj, object oldValue, object newValue) {
			((SeriesDataAdapter)obj).OnDataChanged();
		}
		DataSourceScaleType dataSourceType = DataSourceScaleType.Unknown;
		IDataSourceRow dataSourceRow;
		
		internal DataSourceScaleType DataSourceScaleType { get { return dataSourceType; } }
		public string ArgumentDataMember {
			get { return (string)GetValue(ArgumentDataMemberProperty); }
			set { SetValue(ArgumentDataMemberProperty, value); }
		}
		public ValueDataMemberCollection ValueDataMembers { get { return (ValueDataMemberCollection)GetValue(ValueDataMembersProperty); } }

		#region events
		internal event EventHandler ScaleTypeChanged;
		#endregion
		public SeriesDataAdapter() {
			SetValue(ValueDataMembersPropertyKey, new ValueDataMemberCollection());
		}

		/// <summary>
		/// While the scale type is still unknown or the source is empty, a collection change only
		/// triggers scale detection and is not forwarded as DataChanged. Once a type is known and
		/// rows exist, the change passes through as is.
		/// </summary>
		protected override void DataSourceCollectionChanged(object sender, DataChangedEventArgs e) {
			if(dataSourceType == DataSourceScaleType.Unknown || DataSourceHolder.RowCount == 0)
				UpdateScaleType();
			else
				RaiseDataChanged(e);
		}
		void RaiseScaleChanged() {
			if(ScaleTypeChanged != null)
				ScaleTypeChanged(this, new EventArgs());
		}
		/// <summary>
		/// ScaleTypeChanged fires only when detection returns a type different from the stored one.
		/// </summary>
		void UpdateScaleType() {
			DataSourceScaleType newType = TypeDetectHelper.DetectArgumentDataType(DataSourceHolder, ArgumentDataMember);
			if(newType != dataSourceType) {
				dataSourceType = newType;
				RaiseScaleChanged();
			}
		}
		void OnDataChanged() {
			UpdateScaleType();
			RaiseDataChanged(DataChangedEventArgs.Reset());
		}
		protected override void OnDataSourceChanged() {
			base.OnDataSourceChanged();
			OnDataChanged();
		}

		internal SeriesDataType GetSeriesType(ValueType availableValueTypes) {
			return TypeDetectHelper.GetSeriesType(availableValueTypes, dataSourceType);
		}
		int IXYSeriesData.GetDataCount() {
			if(dataSourceType == DataSourceScaleType.Unknown || DataSourceHolder == null)
				return 0;
			return DataSourceHolder.RowCount;
		}
		/// <summary>
		/// Throws NotSupportedException; the adapter's series type is exposed through the internal
		/// GetSeriesType, which combines requested value types with the detected scale type.
		/// </summary>
		SeriesDataType IXYSeriesData.GetDataType() {
			throw new NotSupportedException();
		}
		object IXYSeriesData.GetKey(int index) {
			var obj = DataSourceHolder.GetRow(index, null).DataObject;
			return new DataSourceKey(index, obj);
		}
		DateTime IXYSeriesData.GetDateTimeArgument(int index) {
			dataSourceRow = DataSourceHolder.GetRow(index, dataSourceRow);
			return Convert.ToDateTime(dataSourceRow.GetFieldValue(ArgumentDataMember));
		}
		double IXYSeriesData.GetNumericArgument(int index) {
			dataSourceRow = DataSourceHolder.GetRow(index, dataSourceRow);
			return Convert.ToDouble(dataSourceRow.GetFieldValue(ArgumentDataMember));
		}
		string IXYSeriesData.GetQualitativeArgument(int index) {
			dataSourceRow = DataSourceHolder.GetRow(index, dataSourceRow);
			return dataSourceRow.GetFieldValue(ArgumentDataMember).ToString();
		}
		double IXYSeriesData.GetValue(ValueType valueType, int index) {
			dataSourceRow = DataSourceHolder.GetRow(index, dataSourceRow);
			var member = ValueDataMembers.GetMemberByType(valueType);
			if(!string.IsNullOrEmpty(member))
				return Convert.ToDouble(dataSourceRow.GetFieldValue(member));
			else
				return 0;
		}
	}
}
