/*
 * XY data read by index. It reports its SeriesDataType, has DateTime, numeric and text argument
 * getters, and returns values chosen by ValueType.
 */
using System;

namespace DevExpress.XamarinForms.Charts {
	public interface IXYSeriesData {
		int GetDataCount();
		SeriesDataType GetDataType();
		object GetKey(int index);
		DateTime GetDateTimeArgument(int index);
		double GetNumericArgument(int index);
		string GetQualitativeArgument(int index);
		double GetValue(ValueType valueType, int index);
	}
}
