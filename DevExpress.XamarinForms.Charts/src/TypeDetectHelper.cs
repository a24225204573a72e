/*
 * Works out scale and series data types from the data. The argument scale comes from the runtime
 * type of the argument field in the first row alone, mapped to numeric, date-time or qualitative.
 * GetSeriesType then combines that scale with the flags for the value kinds present. Financial
 * takes precedence over range, and range takes precedence over weighted.
 */
using System;
using System.Collections.Generic;
using DevExpress.XamarinForms.Charts.Internal;
using DevExpress.XamarinForms.Core.Internal;

namespace DevExpress.XamarinForms.Charts {
	public static class TypeDetectHelper {
		/// <summary>
		/// Every integral, floating-point and decimal type code maps to Numeric and DateTime maps
		/// to DateTime. String, Boolean, Char and every other code map to Qualitative.
		/// </summary>
		static DataSourceScaleType ConvertToDataType(Type type) {
			switch(Type.GetTypeCode(type)) {
			case TypeCode.SByte:
			case TypeCode.Byte:
			case TypeCode.Int16:
			case TypeCode.UInt16:
			case TypeCode.Int32:
			case TypeCode.UInt32:
			case TypeCode.Int64:
			case TypeCode.UInt64:
			case TypeCode.Single:
			case TypeCode.Double:
			case TypeCode.Decimal:
				return DataSourceScaleType.Numeric;
			case TypeCode.DateTime:
				return DataSourceScaleType.DateTime;
			case TypeCode.String:
			default:
				return DataSourceScaleType.Qualitative;
			}
		}
		public static DataSourceScaleType DetectArgumentDataType(DataSourceHolder dataSourceHolder, string argumentDataMember) {
			// Only row 0 is checked. A null holder, zero rows, an empty member name or a null
			// first value all give Unknown.
			IDataSourceRow row = dataSourceHolder?.RowCount > 0 ? dataSourceHolder.GetRow(0) : null;
			if(row != null && !string.IsNullOrEmpty(argumentDataMember)) {
				object argument = row.GetFieldValue(argumentDataMember);
				if(argument != null)
					return ConvertToDataType(argument.GetType());
			}
			return DataSourceScaleType.Unknown;
		}
		public static DataSourceScaleType DetectArgumentDataType(List<IDataSourceRow> rows, string argumentDataMember) {
			// Same rule as the holder overload, applied to an already-fetched row list; a null or
			// empty list gives Unknown.
			IDataSourceRow row = rows?.Count > 0 ? rows[0] : null;
			if(row != null && !string.IsNullOrEmpty(argumentDataMember)) {
				object argument = row.GetFieldValue(argumentDataMember);
				if(argument != null)
					return ConvertToDataType(argument.GetType());
			}
			return DataSourceScaleType.Unknown;
		}
		public static SeriesDataType GetSeriesType(ValueType availableValueTypes, DataSourceScaleType dataSourceType) {
			ValueType financialValueTypes = ValueType.High | ValueType.Low | ValueType.Open | ValueType.Close;
			// All four of High, Low, Open and Close must be present; for example, High|Low|Close
			// alone falls through to the range and weight checks.
			if((availableValueTypes & financialValueTypes) == financialValueTypes)
				return SeriesDataType.Financial;
			ValueType rangeValueTypes = ValueType.Value1 | ValueType.Value2;
			if((availableValueTypes & rangeValueTypes) == rangeValueTypes) {
				switch(dataSourceType) {
				case DataSourceScaleType.Numeric:
					return SeriesDataType.RangeNumeric;
				case DataSourceScaleType.DateTime:
					return SeriesDataType.RangeDateTime;
				case DataSourceScaleType.Qualitative:
				default:
					return SeriesDataType.RangeQualitative;
				}
			}
			if((availableValueTypes & ValueType.Weight) == ValueType.Weight) {
				switch(dataSourceType) {
				case DataSourceScaleType.Numeric:
					return SeriesDataType.WeightedNumeric;
				case DataSourceScaleType.DateTime:
					return SeriesDataType.WeightedDateTime;
				case DataSourceScaleType.Qualitative:
				default:
					return SeriesDataType.WeightedQualitative;
				}
			}
			// A scale type that includes the Unknown flag gets the Qualitative series type instead
			// of being cast.
			if(dataSourceType.HasFlag(DataSourceScaleType.Unknown)) {
				return SeriesDataType.Qualitative; 
			}
			// The remaining scale types are cast straight across, which keeps their numeric value,
			// so the two enums must agree on the values for Numeric, DateTime and Qualitative.
			return (SeriesDataType)dataSourceType;
		}
	}
}
