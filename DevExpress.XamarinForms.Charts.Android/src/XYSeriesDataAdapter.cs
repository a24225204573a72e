/*
 * Adapters that present managed XY series data to the native Android chart in the form each series
 * data type expects. Create picks the adapter from SeriesDataType. Every adapter reads through the
 * shared Data property, asking the source for an argument kind and a ValueType (Numerical,
 * High/Low/Open/Close, Value1/Value2 or Weight) at each index. Change notifications come from the
 * ChangableSeriesDataAdapter base. Date-time arguments are sent as seconds since 1970 by
 * DateTimeSeriesDataAdapter and as java.util.Date by the financial, range and weighted date-time
 * adapters.
 */
using Java.Interop;
using Java.Util;
using System;
using System.Linq;

namespace DevExpress.XamarinForms.Charts.Android {
	class XYSeriesDataAdapter : ChangableSeriesDataAdapter {
		IXYSeriesData data;
		/// <summary>
		/// Any data type without a case, including unrecognized values, returns null, so callers
		/// must handle a missing adapter.
		/// </summary>
		public static global::DevExpress.Xamarin.Android.Charts.IXYSeriesData Create(SeriesDataType dataType, IXYSeriesData data) {
			switch(dataType) {
				case SeriesDataType.Numerical:
					return new NumericalSeriesDataAdapter(data);
				case SeriesDataType.DateTime:
					return new DateTimeSeriesDataAdapter(data);
				case SeriesDataType.Qualitative:
					return new QualitativeSeriesDataAdapter(data);
				case SeriesDataType.RangeNumerical:
					return new RangeNumericSeriesDataAdapter(data);
				case SeriesDataType.RangeDateTime:
					return new RangeDateTimeSeriesDataAdapter(data);
				case SeriesDataType.RangeQualitative:
					return new RangeQualitativeSeriesDataAdapter(data);
				case SeriesDataType.WeightedNumerical:
					return new WeightedNumericSeriesDataAdapter(data);
				case SeriesDataType.WeightedDateTime:
					return new WeightedDateTimeSeriesDataAdapter(data);
				case SeriesDataType.WeightedQualitative:
					return new WeightedQualitativeSeriesDataAdapter(data);
				case SeriesDataType.FinancialNumeral:
					return new FinancialSeriesDataAdapter(data);
				default:
					return null;
			}
		}
		protected IXYSeriesData Data { get { return data; } }
		/// <summary>
		/// JNI-activation constructor that leaves data unset, so Data is null on instances created
		/// this way.
		/// </summary>
		protected XYSeriesDataAdapter(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {
		}
		/// <summary>
		/// The as-cast means only sources that also implement IChangeableSeriesData produce change
		/// notifications.
		/// </summary>
		protected XYSeriesDataAdapter(IXYSeriesData data) : base(data as IChangeableSeriesData) {
			this.data = data;
		}
	}
	class NumericalSeriesDataAdapter : XYSeriesDataAdapter, global::DevExpress.Xamarin.Android.Charts.IBatchNumericSeriesData {
		protected NumericalSeriesDataAdapter(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {
		}
		public NumericalSeriesDataAdapter(IXYSeriesData data) : base(data) {
		}
		int global::DevExpress.Xamarin.Android.Charts.INumericSeriesData.DataCount {
			get { return Data.GetDataCount(); }
		}
		double global::DevExpress.Xamarin.Android.Charts.INumericSeriesData.GetArgument(int index) {
			return Data.GetNumericArgument(index);
		}
		double global::DevExpress.Xamarin.Android.Charts.INumericSeriesData.GetValue(int index) {
			return Data.GetValue(ValueType.Numerical, index);
		}
		/// <summary>
		/// Copies up to count arguments starting at index into data[0..], clamped to the item
		/// count, and returns how many were written. With 100 items, index 90 and count 20, max is
		/// 100, data[0..9] is filled and 10 is returned. If index is at or past the end, nothing is
		/// written and the result is zero or less.
		/// </summary>
		int global::DevExpress.Xamarin.Android.Charts.IBatchNumericSeriesData.FillArguments(double[] data, int index, int count) {
			int max = Math.Min(index + count, Data.GetDataCount());
			for(int i = index; i < max; i++) {
				data[i - index] = Data.GetNumericArgument(i);
			}
			return max - index;
		}
		/// <summary>
		/// Uses the same clamping and return value as FillArguments, reading Numerical values.
		/// </summary>
		int global::DevExpress.Xamarin.Android.Charts.IBatchNumericSeriesData.FillValues(double[] data, int index, int count) {
			int max = Math.Min(index + count, Data.GetDataCount());
			for(int i = index; i < max; i++) {
				data[i - index] = Data.GetValue(ValueType.Numerical, i);
			}
			return max - index;
		}
	}
	/// <summary>
	/// Date-time adapter that sends arguments to the native chart as double seconds since 1970
	/// instead of Date objects, which allows batch filling into double arrays.
	/// </summary>
	class DateTimeSeriesDataAdapter : XYSeriesDataAdapter, global::DevExpress.Xamarin.Android.Charts.IBatchDateTimeAsNumericSeriesData {
		protected DateTimeSeriesDataAdapter(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {
		}
		public DateTimeSeriesDataAdapter(IXYSeriesData data) : base(data) {
		}
		int global::DevExpress.Xamarin.Android.Charts.IBatchDateTimeAsNumericSeriesData.DataCount {
			get { return Data.GetDataCount(); }
		}
		/// <summary>
		/// Local times are converted to UTC first, so 1970-01-01 00:01 UTC gives 60.0.
		/// </summary>
		double global::DevExpress.Xamarin.Android.Charts.IBatchDateTimeAsNumericSeriesData.GetArgument(int index) {
			return Data.GetDateTimeArgument(index).ToSecondsSince1970();
		}
		double global::DevExpress.Xamarin.Android.Charts.IBatchDateTimeAsNumericSeriesData.GetValue(int index) {
			return Data.GetValue(ValueType.Numerical, index);
		}
		/// <summary>
		/// The dates array receives seconds since 1970, not Date objects, using the same clamping
		/// as the numerical batch fill.
		/// </summary>
		int global::DevExpress.Xamarin.Android.Charts.IBatchDateTimeAsNumericSeriesData.FillArguments(double[] dates, int index, int count) {
			int max = Math.Min(index + count, Data.GetDataCount());
			for(int i = index; i < max; i++) {
				dates[i - index] = Data.GetDateTimeArgument(i).ToSecondsSince1970();
			}
			return max - index;
		}
		/// <summary>
		/// Reads Numerical values with the same clamping and return value as FillArguments.
		/// </summary>
		int global::DevExpress.Xamarin.Android.Charts.IBatchDateTimeAsNumericSeriesData.FillValues(double[] data, int index, int count) {
			int max = Math.Min(index + count, Data.GetDataCount());
			for(int i = index; i < max; i++) {
				data[i - index] = Data.GetValue(ValueType.Numerical, i);
			}
			return max - index;
		}
	}
	/// <summary>
	/// Category-argument adapter: arguments are passed as strings, and values are read as
	/// Numerical.
	/// </summary>
	class QualitativeSeriesDataAdapter : XYSeriesDataAdapter, global::DevExpress.Xamarin.Android.Charts.IQualitativeSeriesData {
		protected QualitativeSeriesDataAdapter(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {
		}
		public QualitativeSeriesDataAdapter(IXYSeriesData data) : base(data) {
		}
		int global::DevExpress.Xamarin.Android.Charts.IQualitativeSeriesData.DataCount {
			get { return Data.GetDataCount(); }
		}
		string global::DevExpress.Xamarin.Android.Charts.IQualitativeSeriesData.GetArgument(int index) {
			return Data.GetQualitativeArgument(index);
		}
		double global::DevExpress.Xamarin.Android.Charts.IQualitativeSeriesData.GetValue(int index) {
			return Data.GetValue(ValueType.Numerical, index);
		}
	}
	/// <summary>
	/// Financial adapter: each index supplies a Date argument and four prices, each read with its
	/// own ValueType (High, Low, Open, Close).
	/// </summary>
	class FinancialSeriesDataAdapter : XYSeriesDataAdapter, global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData {
		protected FinancialSeriesDataAdapter(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {
		}
		public FinancialSeriesDataAdapter(IXYSeriesData data) : base(data) {
		}
		int global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData.DataCount {
			get { return Data.GetDataCount(); }
		}
		/// <summary>
		/// Creates a new Java Date on every call, using ToNative's UTC conversion.
		/// </summary>
		Date global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData.GetArgument(int index) {
			return Data.GetDateTimeArgument(index).ToNative();
		}
		double global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData.GetHighValue(int index) {
			return Data.GetValue(ValueType.High, index);
		}
		double global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData.GetLowValue(int index) {
			return Data.GetValue(ValueType.Low, index);
		}
		double global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData.GetOpenValue(int index) {
			return Data.GetValue(ValueType.Open, index);
		}
		double global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData.GetCloseValue(int index) {
			return Data.GetValue(ValueType.Close, index);
		}
	}
	/// <summary>
	/// Range adapter: each point has a numeric argument and two values read as Value1 and Value2.
	/// The range date-time and qualitative adapters below follow the same pattern with other
	/// argument kinds.
	/// </summary>
	class RangeNumericSeriesDataAdapter : XYSeriesDataAdapter, global::DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesData {
		protected RangeNumericSeriesDataAdapter(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {
		}
		public RangeNumericSeriesDataAdapter(IXYSeriesData data) : base(data) {
		}
		int global::DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesData.DataCount {
			get { return Data.GetDataCount(); }
		}
		double global::DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesData.GetArgument(int index) {
			return Data.GetNumericArgument(index);
		}
		double global::DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesData.GetValue1(int index) {
			return Data.GetValue(ValueType.Value1, index);
		}
		double global::DevExpress.Xamarin.Android.Charts.IRangeNumericSeriesData.GetValue2(int index) {
			return Data.GetValue(ValueType.Value2, index);
		}
	}
	class RangeDateTimeSeriesDataAdapter : XYSeriesDataAdapter, global::DevExpress.Xamarin.Android.Charts.IRangeDateTimeSeriesData {
		protected RangeDateTimeSeriesDataAdapter(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {
		}
		public RangeDateTimeSeriesDataAdapter(IXYSeriesData data) : base(data) {
		}
		int global::DevExpress.Xamarin.Android.Charts.IRangeDateTimeSeriesData.DataCount {
			get { return Data.GetDataCount(); }
		}
		/// <summary>
		/// Converts through ToNative, so local times are sent as their UTC instant.
		/// </summary>
		Date global::DevExpress.Xamarin.Android.Charts.IRangeDateTimeSeriesData.GetArgument(int index) {
			return Data.GetDateTimeArgument(index).ToNative();
		}
		double global::DevExpress.Xamarin.Android.Charts.IRangeDateTimeSeriesData.GetValue1(int index) {
			return Data.GetValue(ValueType.Value1, index);
		}
		double global::DevExpress.Xamarin.Android.Charts.IRangeDateTimeSeriesData.GetValue2(int index) {
			return Data.GetValue(ValueType.Value2, index);
		}
	}
	class RangeQualitativeSeriesDataAdapter : XYSeriesDataAdapter, global::DevExpress.Xamarin.Android.Charts.IRangeQualitativeSeriesData {
		protected RangeQualitativeSeriesDataAdapter(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {
		}
		public RangeQualitativeSeriesDataAdapter(IXYSeriesData data) : base(data) {
		}
		int global::DevExpress.Xamarin.Android.Charts.IRangeQualitativeSeriesData.DataCount {
			get { return Data.GetDataCount(); }
		}
		string global::DevExpress.Xamarin.Android.Charts.IRangeQualitativeSeriesData.GetArgument(int index) {
			return Data.GetQualitativeArgument(index);
		}
		double global::DevExpress.Xamarin.Android.Charts.IRangeQualitativeSeriesData.GetValue1(int index) {
			return Data.GetValue(ValueType.Value1, index);
		}
		double global::DevExpress.Xamarin.Android.Charts.IRangeQualitativeSeriesData.GetValue2(int index) {
			return Data.GetValue(ValueType.Value2, index);
		}
	}
	/// <summary>
	/// Inherits count, argument, value and batch filling from NumericalSeriesDataAdapter and adds
	/// only the weight, read as ValueType.Weight.
	/// </summary>
	class WeightedNumericSeriesDataAdapter : NumericalSeriesDataAdapter, global::DevExpress.Xamarin.Android.Charts.IWeightedNumericSeriesData {
		protected WeightedNumericSeriesDataAdapter(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {
		}
		public WeightedNumericSeriesDataAdapter(IXYSeriesData data) : base(data) {
		}
		double global::DevExpress.Xamarin.Android.Charts.IWeightedNumericSeriesData.GetWeight(int index) {
			return Data.GetValue(ValueType.Weight, index);
		}
	}
	/// <summary>
	/// Derives directly from XYSeriesDataAdapter and implements the IDateTimeSeriesData members
	/// itself, so arguments go out as Date objects, unlike DateTimeSeriesDataAdapter's seconds, and
	/// there is no batch filling.
	/// </summary>
	class WeightedDateTimeSeriesDataAdapter : XYSeriesDataAdapter, global::DevExpress.Xamarin.Android.Charts.IWeightedDateTimeSeriesData {
		protected WeightedDateTimeSeriesDataAdapter(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {
		}
		public WeightedDateTimeSeriesDataAdapter(IXYSeriesData data) : base(data) {
		}
		int global::DevExpress.Xamarin.Android.Charts.IDateTimeSeriesData.DataCount {
			get { return Data.GetDataCount(); }
		}
		Date global::DevExpress.Xamarin.Android.Charts.IDateTimeSeriesData.GetArgument(int index) {
			return Data.GetDateTimeArgument(index).ToNative();
		}
		/// <summary>
		/// The plain value is read as Numerical. The weight comes separately from ValueType.Weight.
		/// </summary>
		double global::DevExpress.Xamarin.Android.Charts.IDateTimeSeriesData.GetValue(int index) {
			return Data.GetValue(ValueType.Numerical, index);
		}
		double global::DevExpress.Xamarin.Android.Charts.IWeightedDateTimeSeriesData.GetWeight(int index) {
			return Data.GetValue(ValueType.Weight, index);
		}
	}
	/// <summary>
	/// Inherits string arguments and Numerical values from QualitativeSeriesDataAdapter and adds
	/// the weight.
	/// </summary>
	class WeightedQualitativeSeriesDataAdapter : QualitativeSeriesDataAdapter, global::DevExpress.Xamarin.Android.Charts.IWeightedQualitativeSeriesData {
		protected WeightedQualitativeSeriesDataAdapter(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) {
		}
		public WeightedQualitativeSeriesDataAdapter(IXYSeriesData data) : base(data) {
		}
		double global::DevExpress.Xamarin.Android.Charts.IWeightedQualitativeSeriesData.GetWeight(int index) {
			return Data.GetValue(ValueType.Weight, index);
		}
	}
}
