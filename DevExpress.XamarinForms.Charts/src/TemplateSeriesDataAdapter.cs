/*
 * Holds the rows for one series value and serves them to the chart through IXYSeriesData, reading
 * argument and value fields from each row by member name. Rows are added, inserted, removed or
 * replaced through the internal methods, and each of those raises DataChanged with the matching
 * change kind and a count of one. The readers index the same list, so a change event describes the
 * list as it is after the edit.
 */
using System;
using System.Collections.Generic;
using DevExpress.XamarinForms.Charts.Internal;
using DevExpress.XamarinForms.Core.Internal;

namespace DevExpress.XamarinForms.Charts {
    class TemplateSeriesDataAdapter : IXYSeriesData, IChangeableSeriesData {
        readonly List<IDataSourceRow> dataSource;
        readonly object seriesDataMemberValue;
        readonly string argumentDataMember;
        readonly ValueDataMemberCollection valueDataMembers;
        readonly ValueType seriesValueTypes;

        event DataChangedEventHandler DataChanged;

        public TemplateSeriesDataAdapter(object seriesDataMember, string argumentDataMember, ValueDataMemberCollection valueDataMembers, ValueType seriesValueTypes) {
            dataSource = new List<IDataSourceRow>();
            seriesDataMemberValue = seriesDataMember;
            this.argumentDataMember = argumentDataMember;
            this.valueDataMembers = valueDataMembers;
            this.seriesValueTypes = seriesValueTypes;
        }

        internal object GetSeriesDataMemberValue() {
            return seriesDataMemberValue;
        }

        /// <summary>
        /// The new row is always appended last, so the Add event carries only the count.
        /// </summary>
        internal void AddRowToDataCource(IDataSourceRow row) {
            dataSource.Add(row);
            RaiseDataChanged(DataChangedEventArgs.Add(1));
        }

        internal void InsertRowInDataCource(int index, IDataSourceRow row) {
            // The index may equal Count, which appends; anything outside 0..Count is ignored and
            // no event is raised.
            if (index < 0 || index > dataSource.Count)
                return;
            dataSource.Insert(index, row);
            RaiseDataChanged(DataChangedEventArgs.Insert(index, 1));
        }

        internal void RemoveRowFromDataCourceByIndex(int index) {
            // Valid indexes are 0..Count-1; out-of-range calls return silently, so listeners see
            // no Remove.
            if (index < 0 || index >= dataSource.Count)
                return;
            dataSource.RemoveAt(index);
            RaiseDataChanged(DataChangedEventArgs.Remove(index, 1));
        }
        internal void ChangeRowInDataCourceByIndex(int index, IDataSourceRow row) {
            if (index < 0 || index >= dataSource.Count)
                return;
            dataSource[index] = row;
            RaiseDataChanged(DataChangedEventArgs.Change(index, 1));
        }

        /// <summary>
        /// The event fires only when a handler is attached; with none, the edit still happens.
        /// </summary>
        void RaiseDataChanged(DataChangedEventArgs e) {
            if (DataChanged != null)
                DataChanged(this, e);
        }

        #region IXYSeriesData implementation

        int IXYSeriesData.GetDataCount() {
            return dataSource.Count;
        }

        SeriesDataType IXYSeriesData.GetDataType() {
            // The argument type is detected from the current rows on each call, so the result can
            // change as rows are edited.
            DataSourceScaleType argType = TypeDetectHelper.DetectArgumentDataType(dataSource, argumentDataMember);
            return TypeDetectHelper.GetSeriesType(seriesValueTypes, argType);
        }

        object IXYSeriesData.GetKey(int index) {
            object row = dataSource[index].DataObject;
            return new DataSourceKey(index, row);
        }

        DateTime IXYSeriesData.GetDateTimeArgument(int index) {
            // Convert.ToDateTime turns a null field into DateTime.MinValue and throws on values it
            // cannot convert.
            return Convert.ToDateTime(dataSource[index].GetFieldValue(argumentDataMember));
        }

        double IXYSeriesData.GetNumericArgument(int index) {
            return Convert.ToDouble(dataSource[index].GetFieldValue(argumentDataMember));
        }

        string IXYSeriesData.GetQualitativeArgument(int index) {
            return dataSource[index].GetFieldValue(argumentDataMember).ToString();
        }

        double IXYSeriesData.GetValue(ValueType valueType, int index) {
            // If no member is mapped for this value type, 0 is returned without reading a field;
            // for example, asking for a High value when no High member is set gives 0.
            string memberValue = valueDataMembers.GetMemberByType(valueType);
            if (!String.IsNullOrEmpty(memberValue)) {
                return Convert.ToDouble(dataSource[index].GetFieldValue(memberValue));
            }
            return 0;
        }
        #endregion

        #region IChangeableSeriesData implementation

        event DataChangedEventHandler IChangeableSeriesData.DataChanged {
            add { DataChanged += value; }
            remove { DataChanged -= value; }
        }

        #endregion
    }
}
